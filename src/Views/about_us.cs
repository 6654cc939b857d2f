namespace CalendarAndroid.Views
{
    using System;
    using CalendarAndroid.Models;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "4.7.10.22")]
    public class about_us : ahdath_falakia_monthesBase
    {
        public Model Model { get; set; }

        public override void Execute()
        {
            string Lang = Model.Lang;

            WriteLiteral(new page_head { Lang = Lang }.GenerateString());
            WriteLiteral(new page_top { Lang = Lang, BodyClass = "about_bg", Title = Lang == "ar" ? "عن التطبيق" : "About App", Back = "hybrid:index_inner?" + Lang }.GenerateString());
            WriteLiteral("                        <p>");
            Write(Lang == "ar"
                ? "التقويم الشامل يجمع التقويم الميلادي والهجري القمري والهجري الشمسي، وتحويل التواريخ بينها، وولادة الأهلة، والأحداث الفلكية، وفصول السنة وأنواءها، والتواريخ المهمة، وتذكير المواعيد."
                : "The Comprehensive Calendar brings together the Gregorian, lunar Hijri and solar Hijri calendars, a date converter, the crescents' births, astronomical events, the seasons and their petrels, important dates and appointment reminders.");
            WriteLiteral("</p>\r\n\r\n");
            WriteLiteral(new page_end { Lang = Lang }.GenerateString());
        }
    }
}
