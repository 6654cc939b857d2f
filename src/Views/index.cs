namespace CalendarAndroid.Views
{
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "4.7.10.22")]
    public class index : ahdath_falakia_monthesBase
    {
        public override void Execute()
        {
            // MainActivity sets no Model: the page reads the language that MainActivity keeps.
            string Lang = MainActivity.Lang;

            WriteLiteral(new page_head { Lang = Lang }.GenerateString());
            WriteLiteral("</head>\r\n\r\n<body");
            WriteAttribute("dir", " dir=\"", "\"", Tuple.Create<string, object, bool>("", Lang == "ar" ? "rtl" : "", false));
            WriteLiteral(" class=\"bg1\">\r\n\r\n    <div class=\"website_container\">\r\n\r\n" +
                "        <div class=\"middle_block middle_block_home\">\r\n" +
                "            <div class=\"site_wide\">\r\n" +
                "                <div class=\"middle_in\">\r\n" +
                "                    <div class=\"logo_middle\">\r\n" +
                "                        <img src=\"img/logo2.png\">\r\n" +
                "                        <h1>");
            Write(Lang == "ar" ? "التقويم الشامل" : "The Comprehensive Calendar");
            WriteLiteral("</h1>\r\n                    </div><!--logo_middle-->\r\n\r\n" +
                "                    <ul class=\"list_lang\">\r\n" +
                "                        <li><a href=\"hybrid:index?ar\">العربية</a></li>\r\n" +
                "                        <li><a href=\"hybrid:index?en\">English</a></li>\r\n" +
                "                    </ul>\r\n\r\n" +
                "                    <a class=\"arrow-db\"");
            WriteAttribute("href", " href=\"", "\"",
                Tuple.Create<string, object, bool>("", "hybrid:index_inner?", true),
                Tuple.Create<string, object, bool>("", Lang, false));
            WriteLiteral(">");
            Write(Lang == "ar" ? "دخول" : "Enter");
            WriteLiteral("</a>\r\n" +
                "                </div><!--middle_in-->\r\n" +
                "            </div><!--site_wide-->\r\n" +
                "        </div> <!--middle_list-->\r\n\r\n" +
                "        <div class=\"inet_footer\">\r\n" +
                "            <h1>\r\n" +
                "                <a target=\"_blank\" href=\"hybrid:Link?http://www.webmaker.example/\" title=\"\">Bright<span>Pixel</span>Labs</a>\r\n" +
                "            </h1>\r\n" +
                "        </div>\r\n\r\n" +
                "    </div><!--___website_container___-->\r\n\r\n</body>\r\n\r\n</html>");
        }
    }
}
