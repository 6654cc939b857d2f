namespace CalendarAndroid.Views
{
    using System;
    using CalendarAndroid.Models;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "4.7.10.22")]
    public class fesol_sana : ahdath_falakia_monthesBase
    {
        public Model Model { get; set; }

        public override void Execute()
        {
            string Lang = Model.Lang;

            WriteLiteral(new page_head { Lang = Lang }.GenerateString());
            WriteLiteral(new page_top { Lang = Lang, BodyClass = "fesol_bg", Title = Lang == "ar" ? "فصول السنة والأنواء" : "Seasons and year", Back = "hybrid:index_inner?" + Lang }.GenerateString());
            WriteLiteral("                        <ul class=\"list_fesol\">\r\n");

            // season ids as fesol_sana_petrels reads them
            string[,] seasons =
            {
                { "5", "rabe3", "الربيع", "Spring" },
                { "4", "saif", "الصيف", "Summer" },
                { "3", "kharif", "الخريف", "Autumn" },
                { "6", "sheta2", "الشتاء", "Winter" }
            };
            for (int i = 0; i < seasons.GetLength(0); i++)
            {
                string name = Lang == "ar" ? seasons[i, 2] : seasons[i, 3];
                WriteLiteral("                            <li>\r\n                                <a");
                WriteAttribute("href", " href=\"", "\"",
                    Tuple.Create<string, object, bool>("", "hybrid:fesol_sana_petrels?seasonId=" + seasons[i, 0] + "&seasonName=" + Uri.EscapeDataString(name), true));
                WriteLiteral(">\r\n                                    <img src=\"img/" + seasons[i, 1] + ".png\">\r\n" +
                    "                                    <h2>");
                Write(name);
                WriteLiteral("</h2>\r\n                                </a>\r\n                            </li>\r\n");
            }

            WriteLiteral("                        </ul>\r\n\r\n");
            WriteLiteral(new page_end { Lang = Lang, Omit = "fesol_sana" }.GenerateString());
        }
    }
}
