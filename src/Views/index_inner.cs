namespace CalendarAndroid.Views
{
    using System;
    using CalendarAndroid.Models;
    using System.IO;
    using Android.App;
    using Android.Content;
    using Android.OS;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "4.7.10.22")]
    public class index_inner : ahdath_falakia_monthesBase
    {
        public CalendarAndroid.Models.Model Model { get; set; }

        public override void Execute()
        {
            WriteLiteral("<!DOCTYPE html>\r\n<html ");
            WriteLiteral("lang=\"en\" class=\"no-js\">\r\n<head>\r\n    <meta ");
            WriteLiteral("charset=\"UTF-8\"");
            WriteLiteral(" />\r\n    <meta ");
            WriteLiteral("http-equiv=\"X-UA-Compatible\" content=\"IE=edge\">\r\n    <meta ");
            WriteLiteral("name=\"viewport\" content=\"width=device-width, initial-scale=1.0, minimum-scale=1.0," +
" maximum-scale=1.0, user-scalable=no\" />\r\n    <title>index.html</title>\r\n");

            if (Model.Lang == "ar")
            {
                WriteLiteral("        <link rel=\"stylesheet\" type=\"text/css\" href=\"Ar/css/index.css\" med" +
"ia=\"all\" />\r\n        <link rel=\"stylesheet\" type=\"text/css\" href=\"Ar/css/reset.css" +
"\" media=\"all\" />\r\n        <link rel=\"stylesheet\" type=\"text/css\" href=\"Ar/css/tex" +
"t.css\" media=\"all\" />\r\n        <link rel=\"stylesheet\" type=\"text/css\" href=\"Ar/css" +
"/responsive.css\" media=\"all\" />\r\n");
            }
            else
            {
                WriteLiteral("        <link rel=\"stylesheet\" type=\"text/css\" href=\"En/css/index.css\" med" +
"ia=\"all\" />\r\n        <link rel=\"stylesheet\" type=\"text/css\" href=\"En/css/reset.css" +
"\" media=\"all\" />\r\n        <link rel=\"stylesheet\" type=\"text/css\" href=\"En/css/tex" +
"t.css\" media=\"all\" />\r\n        <link rel=\"stylesheet\" type=\"text/css\" href=\"En/css" +
"/responsive.css\" media=\"all\" />\r\n");
            }

            WriteLiteral("    <script src=\"js/jquery-3.1.1.min.js\"></script>\r\n    <script src=\"js/jquer" +
"y-migrate-1.2.1.min.js\"></script>\r\n\r\n    <script>\r\n        $(document).ready(fun" +
"ction () {\r\n            $.ajax({\r\n                type: \"GET\",\r\n                url" +
": \'http://www.calendar-service.example/webService/AstroEventsYear\',\r\n                error: fun" +
"ction (xhr, status, error) {\r\n                    //do something about the error" +
"\r\n                },\r\n                success: function (response, $Id) {\r\n" +
"                    //do something with response\r\n                " +
"    document.getElementById(\'Year\').textContent += response;\r\n                }" +
"\r\n            });\r\n        });\r\n    </script>\r\n</head>\r\n\r\n<body");

            WriteAttribute("dir", " dir=\"", "\"", new Tuple<string, object, bool>[] { Tuple.Create<string, object, bool>("", Model.Lang == "ar" ? "rtl" : "", false) });

            WriteLiteral(" class=\"bg1\">\r\n\r\n    <div class=\"website_container\">\r\n\r\n        <div class=");
            WriteLiteral("\"head_top head_home_page\">\r\n            <div class=\"site_wide\">\r\n              " +
"  <div class=\"menu_header\">\r\n                    <ul class=\"list_menu\">\r\n        " +
"                <li><a href=\"hybrid:about_us\">");

            Write(Model.Lang == "ar" ? "عن التطبيق" : "About App ");

            WriteLiteral("</a></li>\r\n                        <li><a href=\"hybrid:tanbehat\">");

            Write(Model.Lang == "ar" ? "التنبيهات" : "Notifications");

            WriteLiteral("</a></li>\r\n                    </ul>\r\n                </div>\r\n      " +
"          <div class=\"logo_header\">\r\n                    <a href=\"hybrid:index\"><i" +
"mg src=\"img/logo.png\"></a>\r\n                </div>\r\n            </div><!--site_wide" +
"-->\r\n        </div><!--head_top-->\r\n\r\n\r\n\r\n        <div class=\"middle_block mid" +
"dle_block_home\">\r\n            <div class=\"site_wide\">\r\n\r\n\r\n                <div class=\"middle_in\">\r\n\r\n                    <div class=\"logo_m" +
"iddle\">\r\n                        <img src=\"img/logo2.png\" class=\"wow fadeIn\">\r\n     " +
"               </div><!--logo_middle-->\r\n\r\n                    <a class=\"arrow-d" +
"b\" href=\"hybrid:index\"><img");

            WriteAttribute("src", " src=\"", "\"", new Tuple<string, object, bool>[] { Tuple.Create<string, object, bool>("", Model.Lang == "ar" ? "img/sahm.png" : "En/img/sahm.png", false) });

            WriteLiteral(" alt=\"arrow\"></a>\r\n\r\n                    <div class=\"links\">\r\n        " +
"                <ul class=\"list_links\">\r\n" +
"                            <li>\r\n" +
"                                <a href=\"hybrid:taqweem_melady\">\r\n" +
"                                    <div class=\"inner_taq\">\r\n" +
"                                        <img src=\"img/taq.png\">\r\n" +
"                                    </div>\r\n");

            if (Model.Lang == "ar")
            {
                WriteLiteral("                                        <h2> التقويم <br />  الميلادى </h2>\r\n");
            }
            else
            {
                WriteLiteral("                                        <h2>Gregorian <br /> calendar</h2>\r\n");
            }

            WriteLiteral("                                </a>\r\n" +
"                            </li>\r\n" +
"                            <li>\r\n" +
"                                <a href=\"hybrid:taqweem_qamary\">\r\n" +
"                                    <div class=\"inner_taq\">\r\n" +
"                                        <img src=\"img/taq2.png\">\r\n" +
"                                    </div>\r\n");

            if (Model.Lang == "ar")
            {
                WriteLiteral("                                        <h2>التقويم الهجري<br />  القمري</h2>\r\n");
            }
            else
            {
                WriteLiteral("                                        <h2>Lunar Hijri <br /> calendar</h2>\r\n");
            }

            WriteLiteral("                                </a>\r\n" +
"                            </li>\r\n" +
"                            <li>\r\n" +
"                                <a href=\"hybrid:taqweem_shamsy\">\r\n" +
"                                    <div class=\"inner_taq\">\r\n" +
"                                        <img src=\"img/taq3.png\">\r\n" +
"                                    </div>\r\n");

            if (Model.Lang == "ar")
            {
                WriteLiteral("                                        <h2>التقويم الهجري<br />  الشمسي</h2>\r\n");
            }
            else
            {
                WriteLiteral("                                        <h2>Solar Hijri <br /> calendar</h2>\r\n");
            }

            WriteLiteral("                                </a>\r\n" +
"                            </li>\r\n" +
"                            <li>\r\n" +
"                                <a href=\"hybrid:wladt_ahla\">\r\n" +
"                                    <div class=\"inner_taq\">\r\n" +
"                                        <img src=\"img/taq4.png\">\r\n" +
"                                    </div>\r\n");

            if (Model.Lang == "ar")
            {
                WriteLiteral("                                        <h2>ولادة <br /> الأهلة</h2>\r\n");
            }
            else
            {
                WriteLiteral("                                        <h2>Crescents’ <br /> birth</h2>\r\n");
            }

            WriteLiteral("                                </a>\r\n" +
"                            </li>\r\n" +
"                            <li>\r\n" +
"                                <a href=\"hybrid:ahdath_falakia\">\r\n" +
"                                    <div class=\"inner_taq\">\r\n" +
"                                        <img src=\"img/taq5.png\">\r\n" +
"                                    </div>\r\n");

            if (Model.Lang == "ar")
            {
                WriteLiteral("                                        <h2 id=\"Year\">الأحداث الفلكية <br /> لعام </h2>\r\n");
            }
            else
            {
                WriteLiteral("                                        <h2 id=\"Year\">Astronomical events <br /> for </h2>\r\n");
            }

            WriteLiteral("                                </a>\r\n" +
"                            </li>\r\n" +
"                            <li>\r\n" +
"                                <a href=\"hybrid:ta7weel_tawarekh\">\r\n" +
"                                    <div class=\"inner_taq\">\r\n" +
"                                        <img src=\"img/taq6.png\">\r\n" +
"                                    </div>\r\n");

            if (Model.Lang == "ar")
            {
                WriteLiteral("                                        <h2>تحويل <br /> التواريخ</h2>\r\n");
            }
            else
            {
                WriteLiteral("                                        <h2>Date <br /> converter</h2>\r\n");
            }

            WriteLiteral("                                </a>\r\n" +
"                            </li>\r\n" +
"                            <li>\r\n" +
"                                <a href=\"hybrid:tazakar_mawa3ed\">\r\n" +
"                                    <div class=\"inner_taq\">\r\n" +
"                                        <img src=\"img/taq7.png\">\r\n" +
"                                    </div>\r\n");

            if (Model.Lang == "ar")
            {
                WriteLiteral("                                        <h2>تذكير <br /> المواعيد</h2>\r\n");
            }
            else
            {
                WriteLiteral("                                        <h2>Dates <br /> reminder</h2>\r\n");
            }

            WriteLiteral("                                </a>\r\n" +
"                            </li>\r\n" +
"                            <li>\r\n" +
"                                <a href=\"hybrid:tawareekh_mohma\">\r\n" +
"                                    <div class=\"inner_taq\">\r\n" +
"                                        <img src=\"img/taq8.png\">\r\n" +
"                                    </div>\r\n");

            if (Model.Lang == "ar")
            {
                WriteLiteral("                                        <h2>تواريخ <br /> مهمة</h2>\r\n");
            }
            else
            {
                WriteLiteral("                                        <h2>Important <br /> dates</h2>\r\n");
            }

            WriteLiteral("                                </a>\r\n" +
"                            </li>\r\n" +
"                            <li>\r\n" +
"                                <a href=\"hybrid:fesol_sana\">\r\n" +
"                                    <div class=\"inner_taq\">\r\n" +
"                                        <img src=\"img/taq9.png\">\r\n" +
"                                    </div>\r\n");

            if (Model.Lang == "ar")
            {
                WriteLiteral("                                        <h2>فصول السنة <br /> والأنواء</h2>\r\n");
            }
            else
            {
                WriteLiteral("                                        <h2>Seasons <br /> and year</h2>\r\n");
            }

            WriteLiteral("                                </a>\r\n" +
"                            </li>\r\n" +
"                        </ul>\r\n                    </div><!--li" +
"nks-->\r\n\r\n                </div><!--middle_in-->\r\n\r\n\r\n\r\n" +
"            </div><!--site_wide-->\r\n        </div> <!--middle_list-->" +
"\r\n\r\n\r\n\r\n        <div class=\"inet_footer\">\r\n            <h1>\r\n            " +
"    <a target=\"_blank\" href=\"hybrid:Link?http://www.studio-maker.example/\" title=" +
"\"\">Studio<span>Maker</span>Apps</a>\r\n            </h1>\r\n        </div>\r\n\r\n  " +
"  </div><!--___website_container___-->\r\n\r\n\r\n    <script src=\"js/index.j" +
"s\"></script>\r\n\r\n</body>\r\n\r\n</html>");
        }
    }
}
