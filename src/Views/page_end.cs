namespace CalendarAndroid.Views
{
    using System;

    /// <summary>
    /// Partial view: the end of a page after its content, with the footer link and the side menu
    /// of the calendar's screens, leaving out the screen that the page's own activity does not
    /// route to.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "4.7.10.22")]
    public class page_end : ahdath_falakia_monthesBase
    {
        public string Lang { get; set; }

        /// <summary>The route left out of the menu, or null.</summary>
        public string Omit { get; set; }

        public override void Execute()
        {
            string[,] links =
            {
                { "taqweem_melady", "taq", "التقويم الميلادى", "Gregorian calendar" },
                { "taqweem_qamary", "taq2", "التقويم الهجري القمري", "Lunar Hijri calendar" },
                { "taqweem_shamsy", "taq3", "التقويم الهجري الشمسي", "Solar Hijri calendar" },
                { "wladt_ahla", "taq4", "ولادة الأهلة", "Crescents’ birth" },
                { "ahdath_falakia", "taq5", "الأحداث الفلكية", "Astronomical events" },
                { "ta7weel_tawarekh", "taq6", "تحويل التواريخ", "Date converter" },
                { "tazakar_mawa3ed", "taq7", "تذكير المواعيد", "Dates reminder" },
                { "tawareekh_mohma", "taq8", "تواريخ مهمة", "Important dates" },
                { "fesol_sana", "taq9", "فصول السنة والأنواء", "Seasons and year" }
            };

            WriteLiteral("                    </div><!--inner_block_shared-->\r\n" +
                "                </div><!--middle_in-->\r\n" +
                "            </div><!--site_wide-->\r\n" +
                "        </div> <!--middle_list-->\r\n\r\n" +
                "        <div class=\"inet_footer wow fadeIn\">\r\n" +
                "            <h1>\r\n" +
                "                <a target=\"_blank\" href=\"hybrid:Link?http://www.webmaker.example/\" title=\"\">Bright<span>Pixel</span>Labs</a>\r\n" +
                "            </h1>\r\n" +
                "        </div>\r\n\r\n" +
                "        <div class=\"side_menu\">\r\n" +
                "            <div class=\"side_bar\">\r\n" +
                "                <div class=\"close_side\">\r\n" +
                "                    <img src=\"img/hidr2.png\">\r\n" +
                "                </div><!--close_side-->\r\n" +
                "                <div class=\"list_menu_side\">\r\n" +
                "                    <ul class=\"list_links_side\">\r\n");

            for (int i = 0; i < links.GetLength(0); i++)
            {
                if (links[i, 0] == Omit)
                {
                    continue;
                }
                WriteLiteral("                        <li>\r\n" +
                    "                            <a href=\"hybrid:" + links[i, 0] + "\">\r\n" +
                    "                                <img src=\"img/" + links[i, 1] + ".png\">\r\n" +
                    "                                <h2>");
                Write(Lang == "ar" ? links[i, 2] : links[i, 3]);
                WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n");
            }

            WriteLiteral("                    </ul>\r\n" +
                "                </div><!--list_menu_side-->\r\n" +
                "            </div><!--side_bar-->\r\n" +
                "        </div><!--panel-->\r\n\r\n" +
                "        <div class=\"close_side_menu\"></div>\r\n\r\n" +
                "    </div><!--___website_container___-->\r\n\r\n</body>\r\n\r\n</html>");
        }
    }
}
