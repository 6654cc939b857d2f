namespace CalendarAndroid.Views
{
    using System;
    using System.Globalization;
    using CalendarAndroid.Models;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "4.7.10.22")]
    public class ahdath_falakia : ahdath_falakia_monthesBase
    {
        public Model Model { get; set; }

        public override void Execute()
        {
            string Lang = Model.Lang;
            CultureInfo names = new CultureInfo(Lang == "ar" ? "ar-EG" : "en-US");

            WriteLiteral(new page_head { Lang = Lang }.GenerateString());
            WriteLiteral(new page_top { Lang = Lang, BodyClass = "falakia_bg", Title = Lang == "ar" ? "الأحداث الفلكية" : "Astronomical events", Back = "hybrid:index_inner?" + Lang }.GenerateString());
            WriteLiteral("                        <ul class=\"list_monthes\">\r\n");

            // the raw query of each link is the month Id that ahdath_falakia_monthes sends as monthId
            for (int month = 1; month <= 12; month++)
            {
                WriteLiteral("                            <li><a href=\"hybrid:ahdath_falakia_monthes?" + month + "\">");
                Write(names.DateTimeFormat.GetMonthName(month));
                WriteLiteral("</a></li>\r\n");
            }

            WriteLiteral("                        </ul>\r\n\r\n");
            WriteLiteral(new page_end { Lang = Lang, Omit = "ahdath_falakia" }.GenerateString());
        }
    }
}
