namespace CalendarAndroid.Views
{
    using System;
    using System.Globalization;
    using CalendarAndroid.Models;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "4.7.10.22")]
    public class tazakar_mawa3ed_form : ahdath_falakia_monthesBase
    {
        public Model Model { get; set; }

        public override void Execute()
        {
            string Lang = Model.Lang;
            bool edit = Model.Name == "edit";
            Alert alert = Model.Alert;

            WriteLiteral(new page_head { Lang = Lang }.GenerateString());
            WriteLiteral("    <script>\r\n" +
                "        // the app stores the weekday of the date, in the page's language\r\n" +
                "        function SetDay() {\r\n" +
                "            var Lang = document.getElementById(\"Lang\").value;\r\n" +
                "            var parts = document.getElementById(\"Date\").value.split(\"/\");\r\n" +
                "            var date = new Date(parts[2], parts[0] - 1, parts[1]);\r\n" +
                "            document.getElementById(\"Day\").value = date.toLocaleDateString(Lang == \"ar\" ? \"ar-EG\" : \"en-US\", { weekday: \"long\" });\r\n" +
                "        }\r\n" +
                "    </script>\r\n");
            WriteLiteral(new page_top { Lang = Lang, BodyClass = "mawa3ed_bg", Title = Lang == "ar" ? "تذكير المواعيد" : "Dates reminder", Back = "hybrid:tazakar_mawa3ed" }.GenerateString());
            WriteLiteral("                        <form method=\"get\" onsubmit=\"SetDay()\" action=\"" + (edit ? "hybrid:Edit_mawa3ed?" : "hybrid:Add_mawa3ed?") + "\">\r\n");

            string[,] fields =
            {
                { "Date", "التاريخ (شهر/يوم/سنة)", "Date (MM/dd/yyyy)", edit ? alert.Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) : "" },
                { "Hour", "الساعة (00:00 - 23:59)", "Time (HH:mm, 24-hour)", edit ? alert.Date.ToString("HH:mm", CultureInfo.InvariantCulture) : "" },
                { "Details", "التفاصيل", "Details", edit ? alert.Details : "" }
            };
            for (int i = 0; i < fields.GetLength(0); i++)
            {
                WriteLiteral("                            <label for=\"" + fields[i, 0] + "\">");
                Write(Lang == "ar" ? fields[i, 1] : fields[i, 2]);
                WriteLiteral("</label>\r\n                            <input type=\"text\" id=\"" + fields[i, 0] + "\" name=\"" + fields[i, 0] + "\"");
                WriteAttribute("value", " value=\"", "\"", Tuple.Create<string, object, bool>("", fields[i, 3], false));
                WriteLiteral(" />\r\n");
            }

            WriteLiteral("                            <input type=\"hidden\" id=\"Day\" name=\"Day\"");
            WriteAttribute("value", " value=\"", "\"", Tuple.Create<string, object, bool>("", edit ? alert.Day : "", false));
            WriteLiteral(" />\r\n");
            if (edit)
            {
                WriteLiteral("                            <input type=\"hidden\" id=\"ID\" name=\"ID\" value=\"" + alert.ID + "\" />\r\n");
            }
            WriteLiteral("                            <input type=\"submit\"");
            WriteAttribute("value", " value=\"", "\"", Tuple.Create<string, object, bool>("", Lang == "ar" ? "حفظ" : "Save", false));
            WriteLiteral(" />\r\n                        </form>\r\n");
            if (edit)
            {
                WriteLiteral("                        <a class=\"delete_mawa3ed\" href=\"hybrid:Delete_mawa3ed?ID=" + alert.ID + "\">");
                Write(Lang == "ar" ? "حذف الموعد" : "Delete the appointment");
                WriteLiteral("</a>\r\n");
            }

            WriteLiteral("\r\n");
            WriteLiteral(new page_end { Lang = Lang }.GenerateString());
        }
    }
}
