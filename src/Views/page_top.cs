namespace CalendarAndroid.Views
{
    using System;

    /// <summary>
    /// Partial view: the end of a page's head and the top of its body, with the page's language,
    /// direction, title and back arrow; the page's content follows.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "4.7.10.22")]
    public class page_top : ahdath_falakia_monthesBase
    {
        public string Lang { get; set; }
        public string BodyClass { get; set; }
        public string Title { get; set; }

        /// <summary>The back arrow's link.</summary>
        public string Back { get; set; }

        public override void Execute()
        {
            WriteLiteral("</head>\r\n\r\n<body");
            WriteAttribute("dir", " dir=\"", "\"", Tuple.Create<string, object, bool>("", Lang == "ar" ? "rtl" : "", false));
            WriteAttribute("class", " class=\"", "\"", Tuple.Create<string, object, bool>("", BodyClass, false));
            WriteLiteral(">\r\n\r\n    <input type=\"hidden\" id=\"Lang\"");
            WriteAttribute("value", " value=\"", "\"", Tuple.Create<string, object, bool>("", Lang, false));
            WriteLiteral(" />\r\n\r\n    <div class=\"website_container\" id=\"demo-page\">\r\n\r\n" +
                "        <div class=\"head_top\">\r\n" +
                "            <div class=\"right_menu right_menu_wide\">\r\n" +
                "                <img src=\"img/menu.png\">\r\n" +
                "            </div><!--right_menu-->\r\n\r\n" +
                "            <div class=\"middle_person\">\r\n" +
                "                <h2><span id=\"title\">");
            Write(Title);
            WriteLiteral("</span></h2>\r\n            </div>\r\n\r\n" +
                "            <div class=\"left_sahm left_sahm_wide\">\r\n                <a");
            WriteAttribute("href", " href=\"", "\"", Tuple.Create<string, object, bool>("", Back, false));
            WriteLiteral(">\r\n                    <img");
            WriteAttribute("src", " src=\"", "\"", Tuple.Create<string, object, bool>("", Lang == "ar" ? "img/sahm.png" : "En/img/sahm.png", false));
            WriteLiteral(">\r\n                </a>\r\n            </div><!--right_menu-->\r\n        </div><!--head_top-->\r\n\r\n" +
                "        <div class=\"middle_block\">\r\n" +
                "            <div class=\"site_wide\">\r\n" +
                "                <div class=\"middle_in\">\r\n" +
                "                    <div class=\"inner_block_shared\">\r\n\r\n" +
                "                        <p id=\"net\"></p>\r\n\r\n");
        }
    }
}
