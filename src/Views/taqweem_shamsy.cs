namespace CalendarAndroid.Views
{
    using System;
    using System.IO;
    using System.Net;
    using CalendarAndroid.Models;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "4.7.10.22")]
    public class taqweem_shamsy : taqweem_shamsyBase
    {
        public Model Model { get; set; }

        public taqweem_shamsy()
        {
        }

        public override void Execute()
        {
            string Lang = Model.Lang;
            string dir = Lang == "ar" ? "rtl" : "";

            WriteLiteral("<!DOCTYPE html>\r\n<html lang=\"en\" class=\"no-js\">\r\n<head>\r\n    <meta charset=\"UTF-8\" />\r\n" +
                "    <meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\">\r\n" +
                "    <meta name=\"viewport\" content=\"width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-scalable=no\" />\r\n" +
                "    <title>index.html</title>\r\n\r\n");

            if (Lang == "ar")
            {
                WriteLiteral("        <link rel=\"stylesheet\" type=\"text/css\" href=\"Ar/css/index.css\" media=\"all\" />\r\n" +
                    "        <link rel=\"stylesheet\" type=\"text/css\" href=\"Ar/css/reset.css\" media=\"all\" />\r\n" +
                    "        <link rel=\"stylesheet\" type=\"text/css\" href=\"Ar/css/text.css\" media=\"all\" />\r\n" +
                    "        <link rel=\"stylesheet\" type=\"text/css\" href=\"Ar/css/font-awesome.css\" media=\"all\" />\r\n" +
                    "        <link rel=\"stylesheet\" type=\"text/css\" href=\"Ar/css/animate.css\" media=\"all\" />\r\n" +
                    "        <link rel=\"stylesheet\" type=\"text/css\" href=\"Ar/css/responsive.css\" media=\"all\" />\r\n");
            }
            else
            {
                WriteLiteral("        <link rel=\"stylesheet\" type=\"text/css\" href=\"En/css/index.css\" media=\"all\" />\r\n" +
                    "        <link rel=\"stylesheet\" type=\"text/css\" href=\"En/css/reset.css\" media=\"all\" />\r\n" +
                    "        <link rel=\"stylesheet\" type=\"text/css\" href=\"En/css/text.css\" media=\"all\" />\r\n" +
                    "        <link rel=\"stylesheet\" type=\"text/css\" href=\"En/css/font-awesome.css\" media=\"all\" />\r\n" +
                    "        <link rel=\"stylesheet\" type=\"text/css\" href=\"En/css/animate.css\" media=\"all\" />\r\n" +
                    "        <link rel=\"stylesheet\" type=\"text/css\" href=\"En/css/responsive.css\" media=\"all\" />\r\n");
            }

            WriteLiteral("    <script src=\"js/jquery-3.1.1.min.js\"></script>\r\n" +
                "    <script src=\"js/jquery-migrate-1.2.1.min.js\"></script>\r\n\r\n" +
                "    <script>\r\n" +
                "        $(document).ready(function () {\r\n" +
                "            right_left_cal('now');\r\n" +
                "            //-----------------------------------\r\n" +
                "            $.ajax({\r\n" +
                "                type: \"GET\",\r\n" +
                "                url: 'http://www.calendar-service.example/webService/AstroEventsYear',\r\n" +
                "                error: function (xhr, status, error) {\r\n" +
                "                    //do something about the error\r\n" +
                "                },\r\n" +
                "                success: function (response, $Id) {\r\n" +
                "                    //do something with response\r\n" +
                "                    document.getElementById('YearMenu').textContent += response;\r\n" +
                "                }\r\n" +
                "            });\r\n" +
                "        });\r\n" +
                "        //----------------------------------------------------------------------------------------------\r\n" +
                "        function Calendar(Year, MonthName, MonthNum, FirstDayOfMonth, today, LastDayOfMonth) {\r\n" +
                "            document.getElementById(\"month_year\").textContent = MonthName + \" \" + Year;\r\n" +
                "            var td = document.getElementsByTagName(\"td\");\r\n" +
                "            for (var i = 0; i < parseInt(LastDayOfMonth) ; i++) {\r\n" +
                "                td[i + parseInt(FirstDayOfMonth)].firstElementChild.textContent = i + 1;\r\n" +
                "                var ev = (i + 1) + \"-\" + MonthNum + \"-\" + Year;\r\n" +
                "                // add \"currents\" class for current day\r\n" +
                "                if (ev == today) { td[i + parseInt(FirstDayOfMonth)].className = \"currents\"; }\r\n" +
                "            }\r\n" +
                "        }\r\n" +
                "        //-------------------------------------------------------------------------------------------------\r\n" +
                "        function right_left_cal(type) {\r\n" +
                "            // call c# code\r\n" +
                "            location.href = \"hybrid:Right_Left_Cal_shams?\" + type;\r\n" +
                "            // reset all data in calendar\r\n" +
                "            var td = document.getElementsByTagName(\"td\");\r\n" +
                "            for (var i = 0; i < td.length; i++) {\r\n" +
                "                td[i].firstElementChild.textContent = \"\";\r\n" +
                "                td[i].className = \"\";\r\n" +
                "            }\r\n" +
                "        }\r\n" +
                "    </script>\r\n" +
                "</head>\r\n\r\n<body");

            WriteAttribute("dir", " dir=\"", "\"", Tuple.Create<string, object, bool>("", dir, false));

            WriteLiteral(" class=\"shamsy_bg\">\r\n\r\n    <input type=\"hidden\" id=\"Lang\"");

            WriteAttribute("value", " value=\"", "\"", Tuple.Create<string, object, bool>("", Lang, false));

            WriteLiteral(" />\r\n\r\n    <div class=\"website_container\" id=\"demo-page\">\r\n\r\n" +
                "        <div class=\"head_top\">\r\n" +
                "            <div class=\"right_menu right_menu_wide\">\r\n" +
                "                <img src=\"img/menu.png\">\r\n" +
                "            </div><!--right_menu-->\r\n\r\n" +
                "            <div class=\"middle_person\">\r\n" +
                "                <h2 class=\"shams\"><span>");

            Write(Lang == "ar" ? "التقويم الهجرى الشمسى" : "Solar Hijri calendar");

            WriteLiteral("</span></h2>\r\n            </div>\r\n\r\n            <div class=\"left_sahm left_sahm_wide\">\r\n                <a");

            WriteAttribute("href", " href=\"", "\"",
                Tuple.Create<string, object, bool>("", "hybrid:index_inner?", true),
                Tuple.Create<string, object, bool>("", Lang, false));

            WriteLiteral(">\r\n                    <img");

            WriteAttribute("src", " src=\"", "\"", Tuple.Create<string, object, bool>("", Lang == "ar" ? "img/sahm.png" : "En/img/sahm.png", false));

            WriteLiteral(">\r\n                </a>\r\n            </div><!--right_menu-->\r\n        </div><!--head_top-->\r\n\r\n\r\n" +
                "        <div class=\"middle_block\">\r\n" +
                "            <div class=\"site_wide\">\r\n" +
                "                <div class=\"middle_in\">\r\n\r\n" +
                "                    <div class=\"inner_block_shared\">\r\n\r\n" +
                "                        <div class=\"calender\">\r\n\r\n" +
                "                            <p id=\"net\"></p>\r\n\r\n" +
                "                            <div class=\"calender_block\">\r\n" +
                "                                <div class=\"inner_calender\">\r\n" +
                "                                    <h3>\r\n" +
                "                                        <span class=\"right_cal\" onclick=\"right_left_cal('right')\"></span>\r\n" +
                "                                        <i id=\"month_year\"> ذو الحجة 1938 </i>\r\n" +
                "                                        <span class=\"left_cal\" onclick=\"right_left_cal('left')\"></span>\r\n" +
                "                                    </h3>\r\n\r\n" +
                "                                    <table>\r\n" +
                "                                        <tr>\r\n" +
                "                                            <th>");

            Write(Lang == "ar" ? "السبت" : "sat");

            WriteLiteral("</th>\r\n                                            <th>");

            Write(Lang == "ar" ? "الأحد" : "sun");

            WriteLiteral("</th>\r\n                                            <th>");

            Write(Lang == "ar" ? "الاثنين" : "mon");

            WriteLiteral("</th>\r\n                                            <th>");

            Write(Lang == "ar" ? "الثلاثاء" : "tue");

            WriteLiteral("</th>\r\n                                            <th>");

            Write(Lang == "ar" ? "الأربعاء" : "wed");

            WriteLiteral("</th>\r\n                                            <th>");

            Write(Lang == "ar" ? "الخميس" : "thu");

            WriteLiteral("</th>\r\n                                            <th>");

            Write(Lang == "ar" ? "الجمعة" : "fri");

            WriteLiteral("</th>\r\n                                        </tr>\r\n");

            // five full weeks and a last row of three days
            for (int row = 0; row < 6; row++)
            {
                WriteLiteral("                                        <tr>\r\n");
                int cells = row < 5 ? 7 : 3;
                for (int cell = 0; cell < cells; cell++)
                {
                    WriteLiteral("                                            <td>\r\n" +
                        "                                                <i></i>\r\n" +
                        "                                            </td>\r\n");
                }
                WriteLiteral("                                        </tr>\r\n");
            }

            WriteLiteral("                                    </table>\r\n\r\n" +
                "                                </div><!--inner_calender-->\r\n" +
                "                            </div><!--calender_block-->\r\n\r\n" +
                "                            <div class=\"list_events_days\">\r\n" +
                "                                <ul class=\"list_da\">\r\n");

            string[] arabicMonths =
            {
                " 1 الحمل ", " 2 الثور ", " 3 الجَوزاء  ", " 4 السرطان  ", " 5 الأسد ", " 6 السُنبُلة ",
                " 7 الميزان  ", " 8 العقرب ", " 9 القوس ", " 10 الجَدْي ", " 11 الدلو", " 12 الحوت "
            };
            string[] englishMonths =
            {
                " 1 Aries ", " 2 Taurus ", " 3 Gemini  ", " 4 Cancer  ", " 5 Leo ", " 6 Virgo ",
                " 7 Libra  ", " 8 Scorpio ", " 9 Sagittarius ", " 10 Capricorn ", " 11 Acquarius ", " 12 Pisces "
            };

            for (int month = 1; month <= 12; month++)
            {
                WriteLiteral("                                    <li>\r\n" +
                    "                                        <a href=\"#\" onclick=\"right_left_cal('" + month + "')\">\r\n" +
                    "                                            <h3>");

                Write(Lang == "ar" ? arabicMonths[month - 1] : englishMonths[month - 1]);

                WriteLiteral("</h3>\r\n" +
                    "                                            <input type=\"hidden\" value=\"" + month.ToString("00") + "\" />\r\n" +
                    "                                            <span></span>\r\n" +
                    "                                        </a>\r\n" +
                    "                                    </li>\r\n");
            }

            WriteLiteral("\r\n                                </ul><!--list_da-->\r\n\r\n" +
                "                                <div class=\"nums_events\">\r\n\r\n" +
                "                                </div><!--nums_events-->\r\n" +
                "                            </div><!--list_events_days-->\r\n\r\n\r\n" +
                "                        </div><!--calender-->\r\n" +
                "                    </div><!--inner_block_shared-->\r\n\r\n\r\n\r\n" +
                "                </div><!--middle_in-->\r\n" +
                "            </div><!--site_wide-->\r\n" +
                "        </div> <!--middle_list-->\r\n\r\n\r\n\r\n" +
                "        <div class=\"inet_footer wow fadeIn\">\r\n" +
                "            <h1>\r\n" +
                "                <a target=\"_blank\" href=\"hybrid:Link?http://www.webmaker.example/\" title=\"\">Bright<span>Pixel</span>Labs</a>\r\n" +
                "            </h1>\r\n" +
                "        </div>\r\n\r\n" +
                "        <div class=\"side_menu\">\r\n" +
                "            <div class=\"side_bar\">\r\n\r\n" +
                "                <div class=\"close_side\">\r\n" +
                "                    <img src=\"img/hidr2.png\">\r\n" +
                "                </div><!--close_side-->\r\n\r\n" +
                "                <div class=\"list_menu_side\">\r\n" +
                "                    <ul class=\"list_links_side\">\r\n" +
                "                        <li>\r\n" +
                "                            <a href=\"hybrid:taqweem_melady\">\r\n" +
                "                                <img src=\"img/taq.png\">\r\n" +
                "                                <h2>");

            Write(Lang == "ar" ? "التقويم الميلادى" : "Gregorian calendar");

            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n" +
                "                        <li>\r\n" +
                "                            <a href=\"hybrid:taqweem_qamary\">\r\n" +
                "                                <img src=\"img/taq2.png\">\r\n" +
                "                                <h2>");

            Write(Lang == "ar" ? "التقويم الهجري القمري" : "Lunar Hijri calendar");

            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n" +
                "                        <li>\r\n" +
                "                            <a class=\"active_sids\" href=\"hybrid:taqweem_shamsy\">\r\n" +
                "                                <img src=\"img/taq3.png\">\r\n" +
                "                                <h2>");

            Write(Lang == "ar" ? "التقويم الهجري الشمسي" : "Solar Hijri calendar");

            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n" +
                "                        <li>\r\n" +
                "                            <a href=\"hybrid:wladt_ahla\">\r\n" +
                "                                <img src=\"img/taq4.png\">\r\n" +
                "                                <h2>");

            Write(Lang == "ar" ? "ولادة الأهلة" : "Crescents’ birth");

            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n" +
                "                        <li>\r\n" +
                "                            <a href=\"hybrid:ahdath_falakia\">\r\n" +
                "                                <img src=\"img/taq5.png\">\r\n" +
                "                                <h2 id=\"YearMenu\">");

            Write(Lang == "ar" ? "الأحداث الفلكية لعام " : "Astronomical events for ");

            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n" +
                "                        <li>\r\n" +
                "                            <a href=\"hybrid:ta7weel_tawarekh\">\r\n" +
                "                                <img src=\"img/taq6.png\">\r\n" +
                "                                <h2>");

            Write(Lang == "ar" ? "تحويل التواريخ" : "Date converter");

            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n" +
                "                        <li>\r\n" +
                "                            <a href=\"hybrid:tazakar_mawa3ed\">\r\n" +
                "                                <img src=\"img/taq7.png\">\r\n" +
                "                                <h2>");

            Write(Lang == "ar" ? "تذكير المواعيد" : "Dates reminder");

            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n" +
                "                        <li>\r\n" +
                "                            <a href=\"hybrid:tawareekh_mohma\">\r\n" +
                "                                <img src=\"img/taq8.png\">\r\n" +
                "                                <h2>");

            Write(Lang == "ar" ? "تواريخ مهمة" : "Important dates");

            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n" +
                "                        <li>\r\n" +
                "                            <a href=\"hybrid:fesol_sana\">\r\n" +
                "                                <img src=\"img/taq9.png\">\r\n" +
                "                                <h2>");

            Write(Lang == "ar" ? "فصول السنة والأنواء" : "Seasons and year");

            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n" +
                "                    </ul>\r\n" +
                "                </div><!--list_menu_side-->\r\n\r\n" +
                "            </div><!--side_bar-->\r\n" +
                "        </div><!--panel-->\r\n\r\n" +
                "        <div class=\"close_side_menu\"></div>\r\n\r\n" +
                "    </div><!--___website_container___-->\r\n\r\n\r\n" +
                "    <script src=\"js/index.js\"></script>\r\n\r\n\r\n" +
                "</body>\r\n\r\n</html>");
        }
    }

    public abstract class taqweem_shamsyBase
    {
        private TextWriter __razor_writer;

        protected taqweem_shamsyBase()
        {
        }

        public abstract void Execute();

        public string GenerateString()
        {
            using (StringWriter writer = new StringWriter())
            {
                Generate(writer);
                return writer.ToString();
            }
        }

        public void Generate(TextWriter writer)
        {
            __razor_writer = writer;
            Execute();
            __razor_writer = null;
        }

        protected void WriteLiteral(string value)
        {
            __razor_writer.Write(value);
        }

        protected static void WriteLiteralTo(TextWriter writer, string value)
        {
            writer.Write(value);
        }

        protected void Write(object value)
        {
            WriteTo(__razor_writer, value);
        }

        protected static void WriteTo(TextWriter writer, object value)
        {
            if (value == null)
            {
                return;
            }
            Action<TextWriter> action = value as Action<TextWriter>;
            if (action != null)
            {
                action(writer);
                return;
            }
            writer.Write(WebUtility.HtmlEncode(value.ToString()));
        }

        protected void WriteAttribute(string name, string prefix, string suffix, params Tuple<string, object, bool>[] values)
        {
            WriteAttributeTo(__razor_writer, name, prefix, suffix, values);
        }

        protected static void WriteAttributeTo(TextWriter writer, string name, string prefix, string suffix, params Tuple<string, object, bool>[] values)
        {
            if (values.Length == 0)
            {
                writer.Write(prefix);
                writer.Write(suffix);
                return;
            }
            bool first = true;
            bool wroteValue = false;
            foreach (Tuple<string, object, bool> value in values)
            {
                string valuePrefix = value.Item1;
                object content = value.Item2;
                bool isLiteral = value.Item3;
                if (content == null)
                {
                    continue;
                }
                string text;
                bool? flag = content as bool?;
                if (flag == true)
                {
                    text = name;
                }
                else if (flag == false)
                {
                    continue;
                }
                else
                {
                    text = content as string;
                }
                if (first)
                {
                    writer.Write(prefix);
                    first = false;
                }
                else
                {
                    writer.Write(valuePrefix);
                }
                if (isLiteral)
                {
                    writer.Write(text ?? content);
                }
                else
                {
                    WriteTo(writer, text ?? content);
                }
                wroteValue = true;
            }
            if (wroteValue)
            {
                writer.Write(suffix);
            }
        }
    }
}
