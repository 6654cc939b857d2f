namespace CalendarAndroid.Views
{
    using System;
    using CalendarAndroid.Models;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "4.7.10.22")]
    public class tawareekh_mohma_table : ahdath_falakia_monthesBase
    {
        public Model Model { get; set; }

        public override void Execute()
        {
            string Lang = Model.Lang;

            WriteLiteral(new page_head { Lang = Lang }.GenerateString());
            WriteLiteral("    <script>\r\n" +
                "        $(document).ready(function () {\r\n" +
                "            var Lang = document.getElementById(\"Lang\").value;\r\n" +
                "            var table = document.getElementsByClassName(\"table_dates\")[0];\r\n" +
                "            $.ajax({\r\n" +
                "                type: \"GET\",\r\n" +
                "                url: 'http://www.calendar-service.example/webService/ImportantDates?lang=' + Lang,\r\n" +
                "                error: function (xhr, status, error) {\r\n" +
                "                    document.getElementById(\"net\").innerHTML = Lang == \"ar\" ? \"تعذر الاتصال بالإنترنت\" : \"Network Error\";\r\n" +
                "                },\r\n" +
                "                success: function (response) {\r\n" +
                "                    $.each(response, function (i, data) {\r\n" +
                "                        var row = table.insertRow(-1);\r\n" +
                "                        row.insertCell(-1).textContent = data.Date;\r\n" +
                "                        row.insertCell(-1).textContent = data.Title;\r\n" +
                "                    });\r\n" +
                "                }\r\n" +
                "            });\r\n" +
                "        });\r\n" +
                "    </script>\r\n");
            WriteLiteral(new page_top { Lang = Lang, BodyClass = "tawareekh_bg", Title = Lang == "ar" ? "تواريخ مهمة" : "Important dates", Back = "hybrid:tawareekh_mohma" }.GenerateString());
            WriteLiteral("                        <table class=\"table_dates\">\r\n                            <tr><th>");
            Write(Lang == "ar" ? "التاريخ" : "Date");
            WriteLiteral("</th><th>");
            Write(Lang == "ar" ? "المناسبة" : "Occasion");
            WriteLiteral("</th></tr>\r\n                        </table>\r\n\r\n");
            WriteLiteral(new page_end { Lang = Lang }.GenerateString());
        }
    }
}
