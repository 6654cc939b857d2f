namespace CalendarAndroid.Views
{
    using System;
    using System.Globalization;
    using CalendarAndroid.Models;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "4.7.10.22")]
    public class taqweem_qamary : ahdath_falakia_monthesBase
    {
        public Model Model { get; set; }

        public override void Execute()
        {
            string Lang = Model.Lang;

            WriteLiteral(new page_head { Lang = Lang }.GenerateString());
            WriteLiteral("    <script>\r\n" +
                "        var shownYear;\r\n" +
                "        $(document).ready(function () {\r\n" +
                "            right_left_cal('now');\r\n" +
                "        });\r\n" +
                "        //----------------------------------------------------------------------------------------------\r\n" +
                "        function hijri(date) {\r\n" +
                "            var parts = {};\r\n" +
                "            new Intl.DateTimeFormat('en-u-ca-islamic-umalqura-nu-latn', { timeZone: 'UTC', day: 'numeric', month: 'numeric', year: 'numeric' })\r\n" +
                "                .formatToParts(date).forEach(function (p) { parts[p.type] = parseInt(p.value, 10); });\r\n" +
                "            return parts;\r\n" +
                "        }\r\n" +
                "        // the app sends no month length: 29 or 30 days, as the Um al-Qura calendar has it\r\n" +
                "        function daysInMonth(Year, MonthNum) {\r\n" +
                "            var estimate = Date.UTC(622, 6, 19) + ((Year - 1) * 354.367 + (MonthNum - 1) * 29.531) * 864e5;\r\n" +
                "            for (var i = -20; i <= 20; i++) {\r\n" +
                "                var first = new Date(estimate + i * 864e5), h = hijri(first);\r\n" +
                "                if (h.year == Year && h.month == MonthNum && h.day == 1) {\r\n" +
                "                    return hijri(new Date(first.getTime() + 29 * 864e5)).day == 30 ? 30 : 29;\r\n" +
                "                }\r\n" +
                "            }\r\n" +
                "            return 30;\r\n" +
                "        }\r\n" +
                "        function Calendar(Year, MonthName, MonthNum, FirstDayOfMonth, today) {\r\n" +
                "            shownYear = Year;\r\n" +
                "            document.getElementById(\"month_year\").textContent = MonthName + \" \" + Year;\r\n" +
                "            var td = document.getElementsByTagName(\"td\");\r\n" +
                "            var days = daysInMonth(parseInt(Year, 10), parseInt(MonthNum, 10));\r\n" +
                "            for (var i = 0; i < days; i++) {\r\n" +
                "                td[i + parseInt(FirstDayOfMonth)].firstElementChild.textContent = i + 1;\r\n" +
                "                var ev = (i + 1) + \"-\" + MonthNum + \"-\" + Year;\r\n" +
                "                // add \"currents\" class for current day\r\n" +
                "                if (ev == today) { td[i + parseInt(FirstDayOfMonth)].className = \"currents\"; }\r\n" +
                "            }\r\n" +
                "        }\r\n" +
                "        //-------------------------------------------------------------------------------------------------\r\n" +
                "        function right_left_cal(type) {\r\n" +
                "            // call c# code\r\n" +
                "            location.href = \"hybrid:Right_Left_Cal_qamar?\" + type;\r\n" +
                "            // reset all data in calendar\r\n" +
                "            var td = document.getElementsByTagName(\"td\");\r\n" +
                "            for (var i = 0; i < td.length; i++) {\r\n" +
                "                td[i].firstElementChild.textContent = \"\";\r\n" +
                "                td[i].className = \"\";\r\n" +
                "            }\r\n" +
                "        }\r\n" +
                "    </script>\r\n");
            WriteLiteral(new page_top { Lang = Lang, BodyClass = "qamary_bg", Title = Lang == "ar" ? "التقويم الهجري القمري" : "Lunar Hijri calendar", Back = "hybrid:index_inner?" + Lang }.GenerateString());
            WriteLiteral("                        <div class=\"calender\">\r\n" +
                "                            <div class=\"calender_block\">\r\n" +
                "                                <div class=\"inner_calender\">\r\n" +
                "                                    <h3>\r\n" +
                "                                        <span class=\"right_cal\" onclick=\"right_left_cal('right')\"></span>\r\n" +
                "                                        <i id=\"month_year\"></i>\r\n" +
                "                                        <span class=\"left_cal\" onclick=\"right_left_cal('left')\"></span>\r\n" +
                "                                    </h3>\r\n\r\n" +
                "                                    <table>\r\n" +
                "                                        <tr>\r\n");

            foreach (string day in Lang == "ar"
                ? new[] { "السبت", "الأحد", "الاثنين", "الثلاثاء", "الأربعاء", "الخميس", "الجمعة" }
                : new[] { "sat", "sun", "mon", "tue", "wed", "thu", "fri" })
            {
                WriteLiteral("                                            <th>");
                Write(day);
                WriteLiteral("</th>\r\n");
            }
            WriteLiteral("                                        </tr>\r\n");

            // five full weeks and a last row of three days
            for (int row = 0; row < 6; row++)
            {
                WriteLiteral("                                        <tr>\r\n");
                for (int cell = 0; cell < (row < 5 ? 7 : 3); cell++)
                {
                    WriteLiteral("                                            <td><i></i></td>\r\n");
                }
                WriteLiteral("                                        </tr>\r\n");
            }

            WriteLiteral("                                    </table>\r\n" +
                "                                </div><!--inner_calender-->\r\n" +
                "                            </div><!--calender_block-->\r\n\r\n" +
                "                            <div class=\"list_events_days\">\r\n" +
                "                                <ul class=\"list_da\">\r\n");

            // the activity reads the month as "month/year" of the shown Hijri year
            UmAlQuraCalendar hijri = new UmAlQuraCalendar();
            for (int month = 1; month <= 12; month++)
            {
                WriteLiteral("                                    <li>\r\n" +
                    "                                        <a href=\"#\" onclick=\"right_left_cal('" + month + "/' + shownYear)\">\r\n" +
                    "                                            <h3>");
                Write(month + " " + (Lang == "ar" ? new DateTime(1440, month, 1, hijri).ToString("MMMM", new CultureInfo("ar-SA")) : Helper.HijriMonthName(month.ToString("00"))));
                WriteLiteral("</h3>\r\n" +
                    "                                        </a>\r\n" +
                    "                                    </li>\r\n");
            }

            WriteLiteral("                                </ul><!--list_da-->\r\n" +
                "                            </div><!--list_events_days-->\r\n" +
                "                        </div><!--calender-->\r\n\r\n");
            WriteLiteral(new page_end { Lang = Lang, Omit = "taqweem_qamary" }.GenerateString());
        }
    }
}
