namespace CalendarAndroid.Views
{
    using System;
    using CalendarAndroid.Models;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "4.7.10.22")]
    public class tanbehat : ahdath_falakia_monthesBase
    {
        public Model Model { get; set; }

        public override void Execute()
        {
            string Lang = Model.Lang;

            WriteLiteral(new page_head { Lang = Lang }.GenerateString());
            WriteLiteral("    <script>\r\n" +
                "        // called by the app once it has stored the notification as read\r\n" +
                "        function Readable(id, label) {\r\n" +
                "            var item = document.getElementById(\"notification\" + id);\r\n" +
                "            item.className = \"read\";\r\n" +
                "            item.lastElementChild.outerHTML = \"<span></span>\";\r\n" +
                "            item.lastElementChild.textContent = label;\r\n" +
                "        }\r\n" +
                "    </script>\r\n");
            WriteLiteral(new page_top { Lang = Lang, BodyClass = "tanbehat_bg", Title = Lang == "ar" ? "التنبيهات" : "Notifications", Back = "hybrid:index_inner?" + Lang }.GenerateString());
            WriteLiteral("                        <ul class=\"list_tanbehat\">\r\n");

            foreach (NotificationTable notification in Model.Notifications)
            {
                WriteLiteral("                            <li id=\"notification" + notification.Id + "\"" + (notification.IsRead ? " class=\"read\"" : "") + ">\r\n" +
                    "                                <h3>");
                Write(Lang == "ar" ? notification.arDivision : notification.enDivision);
                WriteLiteral("</h3>\r\n                                <p>");
                Write(notification.Message);
                WriteLiteral("</p>\r\n                                ");
                if (notification.IsRead)
                {
                    WriteLiteral("<span>");
                    Write(Lang == "ar" ? "مقروء" : "readable");
                    WriteLiteral("</span>");
                }
                else
                {
                    WriteLiteral("<a href=\"hybrid:tanbehat_IsRead?" + notification.Id + "\">");
                    Write(Lang == "ar" ? "تعليم كمقروء" : "Mark as read");
                    WriteLiteral("</a>");
                }
                WriteLiteral("\r\n                            </li>\r\n");
            }

            if (Model.Notifications.Count == 0)
            {
                WriteLiteral("                            <li>");
                Write(Lang == "ar" ? "لا توجد تنبيهات" : "There are no notifications");
                WriteLiteral("</li>\r\n");
            }

            WriteLiteral("                        </ul>\r\n\r\n");
            WriteLiteral(new page_end { Lang = Lang }.GenerateString());
        }
    }
}
