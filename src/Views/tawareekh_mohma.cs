namespace CalendarAndroid.Views
{
    using System;
    using CalendarAndroid.Models;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "4.7.10.22")]
    public class tawareekh_mohma : ahdath_falakia_monthesBase
    {
        public Model Model { get; set; }

        public override void Execute()
        {
            string Lang = Model.Lang;

            WriteLiteral(new page_head { Lang = Lang }.GenerateString());
            WriteLiteral("    <script>\r\n" +
                "        $(document).ready(function () {\r\n" +
                "            var Lang = document.getElementById(\"Lang\").value;\r\n" +
                "            var list = document.getElementsByClassName(\"list_dates\")[0];\r\n" +
                "            $.ajax({\r\n" +
                "                type: \"GET\",\r\n" +
                "                url: 'http://www.calendar-service.example/webService/ImportantDates?lang=' + Lang,\r\n" +
                "                error: function (xhr, status, error) {\r\n" +
                "                    document.getElementById(\"net\").innerHTML = Lang == \"ar\" ? \"تعذر الاتصال بالإنترنت\" : \"Network Error\";\r\n" +
                "                },\r\n" +
                "                success: function (response) {\r\n" +
                "                    $.each(response, function (i, data) {\r\n" +
                "                        // the shared text is the title and the date\r\n" +
                "                        var text = encodeURIComponent(data.Title + \" \" + data.Date);\r\n" +
                "                        var item = document.createElement(\"li\");\r\n" +
                "                        item.id = \"date\" + data.Id;\r\n" +
                "                        item.innerHTML = \"<h3></h3><p></p><ul class='list_socials_blog'>\" +\r\n" +
                "                            \"<li><a class='facebook' href='hybrid:ShareFacebook?text=\" + text + \"'><i class='fa fa-facebook'></i></a></li>\" +\r\n" +
                "                            \"<li><a class='twitter' href='hybrid:ShareTwitter?text=\" + text + \"'><i class='fa fa-twitter'></i></a></li>\" +\r\n" +
                "                            \"<li><a class='whatsapp' href='hybrid:ShareWhatsapp?text=\" + text + \"'><i class='fa fa-whatsapp'></i></a></li></ul>\";\r\n" +
                "                        item.children[0].textContent = data.Title;\r\n" +
                "                        item.children[1].textContent = data.Date;\r\n" +
                "                        list.appendChild(item);\r\n" +
                "                    });\r\n" +
                "                }\r\n" +
                "            });\r\n" +
                "        });\r\n" +
                "    </script>\r\n");
            WriteLiteral(new page_top { Lang = Lang, BodyClass = "tawareekh_bg", Title = Lang == "ar" ? "تواريخ مهمة" : "Important dates", Back = "hybrid:index_inner?" + Lang }.GenerateString());
            WriteLiteral("                        <a class=\"table_link\" href=\"hybrid:tawareekh_mohma_table\">");
            Write(Lang == "ar" ? "عرض كجدول" : "Show as a table");
            WriteLiteral("</a>\r\n                        <ul class=\"list_dates\"></ul>\r\n\r\n");
            WriteLiteral(new page_end { Lang = Lang, Omit = "tawareekh_mohma" }.GenerateString());
        }
    }
}
