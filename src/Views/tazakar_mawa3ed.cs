namespace CalendarAndroid.Views
{
    using System;
    using System.Globalization;
    using CalendarAndroid.Models;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "4.7.10.22")]
    public class tazakar_mawa3ed : ahdath_falakia_monthesBase
    {
        public Model Model { get; set; }

        public override void Execute()
        {
            string Lang = Model.Lang;

            WriteLiteral(new page_head { Lang = Lang }.GenerateString());
            WriteLiteral(new page_top { Lang = Lang, BodyClass = "mawa3ed_bg", Title = Lang == "ar" ? "تذكير المواعيد" : "Dates reminder", Back = "hybrid:index_inner?" + Lang }.GenerateString());
            WriteLiteral("                        <a class=\"add_mawa3ed\" href=\"hybrid:tazakar_mawa3ed_form\">");
            Write(Lang == "ar" ? "إضافة موعد" : "Add an appointment");
            WriteLiteral("</a>\r\n                        <ul class=\"list_mawa3ed\">\r\n");

            foreach (Alert alert in Model.Alerts)
            {
                WriteLiteral("                            <li>\r\n                                <a href=\"hybrid:tazakar_mawa3ed_form?edit=" + alert.ID + "\">\r\n" +
                    "                                    <h3>");
                Write(alert.Day + " " + alert.Date.ToString("MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture));
                WriteLiteral("</h3>\r\n                                    <p>");
                Write(alert.Details);
                WriteLiteral("</p>\r\n                                </a>\r\n                            </li>\r\n");
            }

            if (Model.Alerts.Count == 0)
            {
                WriteLiteral("                            <li>");
                Write(Lang == "ar" ? "لا توجد مواعيد" : "There are no appointments");
                WriteLiteral("</li>\r\n");
            }

            WriteLiteral("                        </ul>\r\n\r\n");
            WriteLiteral(new page_end { Lang = Lang, Omit = "tazakar_mawa3ed" }.GenerateString());
        }
    }
}
