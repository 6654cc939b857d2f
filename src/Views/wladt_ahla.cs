using System;
using CalendarAndroid.Models;

namespace CalendarAndroid.Views
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "4.7.10.22")]
    public class wladt_ahla : ahdath_falakia_monthesBase
    {
        public Model Model { get; set; }

        public override void Execute()
        {
            WriteLiteral("<!DOCTYPE html>\r\n<html");
            WriteLiteral(" lang=\"en\"");
            WriteLiteral(" class=\"no-js\"");
            WriteLiteral(">\r\n<head>\r\n    <meta");
            WriteLiteral(" charset=\"UTF-8\"");
            WriteLiteral(" />\r\n    <meta");
            WriteLiteral(" http-equiv=\"X-UA-Compatible\"");
            WriteLiteral(" content=\"IE=edge\"");
            WriteLiteral(">\r\n    <meta");
            WriteLiteral(" name=\"viewport\"");
            WriteLiteral(" content=\"width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale" +
            "=1.0, user-scalable=no\"");
            WriteLiteral(" />\r\n    <title>index.html</title>\r\n");

            if (Model.Lang=="ar")
            {

                WriteLiteral("        <link");
                WriteLiteral(" rel=\"stylesheet\"");
                WriteLiteral(" type=\"text/css\"");
                WriteLiteral(" href=\"Ar/css/index.css\"");
                WriteLiteral(" media=\"all\"");
                WriteLiteral(" />\r\n");
                WriteLiteral("        <link");
                WriteLiteral(" rel=\"stylesheet\"");
                WriteLiteral(" type=\"text/css\"");
                WriteLiteral(" href=\"Ar/css/reset.css\"");
                WriteLiteral(" media=\"all\"");
                WriteLiteral(" />\r\n");
                WriteLiteral("        <link");
                WriteLiteral(" rel=\"stylesheet\"");
                WriteLiteral(" type=\"text/css\"");
                WriteLiteral(" href=\"Ar/css/text.css\"");
                WriteLiteral(" media=\"all\"");
                WriteLiteral(" />\r\n");
                WriteLiteral("        <link");
                WriteLiteral(" rel=\"stylesheet\"");
                WriteLiteral(" type=\"text/css\"");
                WriteLiteral(" href=\"Ar/css/font-awesome.css\"");
                WriteLiteral(" media=\"all\"");
                WriteLiteral(" />       \r\n");
                WriteLiteral("        <link");
                WriteLiteral(" rel=\"stylesheet\"");
                WriteLiteral(" type=\"text/css\"");
                WriteLiteral(" href=\"Ar/css/animate.css\"");
                WriteLiteral(" media=\"all\"");
                WriteLiteral(" />\r\n");
                WriteLiteral("        <link");
                WriteLiteral(" rel=\"stylesheet\"");
                WriteLiteral(" type=\"text/css\"");
                WriteLiteral(" href=\"Ar/css/responsive.css\"");
                WriteLiteral(" media=\"all\"");
                WriteLiteral(" />\r\n");
            }
            else
            {
                WriteLiteral("        <link");
                WriteLiteral(" rel=\"stylesheet\"");
                WriteLiteral(" type=\"text/css\"");
                WriteLiteral(" href=\"En/css/index.css\"");
                WriteLiteral(" media=\"all\"");
                WriteLiteral(" />\r\n");
                WriteLiteral("        <link");
                WriteLiteral(" rel=\"stylesheet\"");
                WriteLiteral(" type=\"text/css\"");
                WriteLiteral(" href=\"En/css/reset.css\"");
                WriteLiteral(" media=\"all\"");
                WriteLiteral(" />\r\n");
                WriteLiteral("        <link");
                WriteLiteral(" rel=\"stylesheet\"");
                WriteLiteral(" type=\"text/css\"");
                WriteLiteral(" href=\"En/css/text.css\"");
                WriteLiteral(" media=\"all\"");
                WriteLiteral(" />\r\n");
                WriteLiteral("        <link");
                WriteLiteral(" rel=\"stylesheet\"");
                WriteLiteral(" type=\"text/css\"");
                WriteLiteral(" href=\"En/css/font-awesome.css\"");
                WriteLiteral(" media=\"all\"");
                WriteLiteral(" />\r\n");
                WriteLiteral("        <link");
                WriteLiteral(" rel=\"stylesheet\"");
                WriteLiteral(" type=\"text/css\"");
                WriteLiteral(" href=\"En/css/animate.css\"");
                WriteLiteral(" media=\"all\"");
                WriteLiteral(" />\r\n");
                WriteLiteral("        <link");
                WriteLiteral(" rel=\"stylesheet\"");
                WriteLiteral(" type=\"text/css\"");
                WriteLiteral(" href=\"En/css/responsive.css\"");
                WriteLiteral(" media=\"all\"");
                WriteLiteral(" />\r\n");
            }

            WriteLiteral("    <script");
            WriteLiteral(" src=\"js/jquery-3.1.1.min.js\"");
            WriteLiteral("></script>\r\n    <script");
            WriteLiteral(" src=\"js/jquery-migrate-1.2.1.min.js\"");
            WriteLiteral("></script>\r\n\r\n    <script>\r\n        $(document).ready(function () {\r\n            var" +
" Lang = document.getElementById(\"Lang\").value;\r\n            var list_ahla = d" +
"ocument.getElementsByClassName(\"list_ahla\")[0];\r\n            var content = do" +
"cument.getElementsByClassName(\"list_ahla\")[0].firstElementChild.innerHTML;\r\n" +
"            list_ahla.innerHTML = \"\";\r\n            $.ajax({\r\n               " +
" type: \"GET\",\r\n                url: \'http://www.calendar-data.example/webService/Cresce" +
"nts?lang=\' + Lang,\r\n                error: function (xhr, status, error) {\r\n   " +
"                 //do something about the error\r\n                    if (Lang =" +
"= \"ar\") {\r\n                        document.getElementById(\"net\").innerHTML = " +
"\"تعذر الاتصال بالإنترنت\";\r\n                    }\r\n                    else { doc" +
"ument.getElementById(\"net\").innerHTML = \"Network Error\"; }\r\n                }," +
"\r\n                success: function (response, $Id) {\r\n                    //d" +
"o something with response\r\n                    $.each(response, function (i, d" +
"ata) {\r\n                        var ahla = document.createElement(\'li\');\r\n      " +
"                  ahla.innerHTML = content\r\n                        ahla.firstEl" +
"ementChild.id = \"ahla\" + data.Id;\r\n                        ahla.firstElementChi" +
"ld.href = \"hybrid:wladt_ahla_details?\" + data.Id;\r\n                        ahla" +
".firstElementChild.textContent = data.Name;\r\n                        list_ahla.a" +
"ppendChild(ahla);\r\n                    });\r\n                }\r\n            })" +
";\r\n\r\n            //-----------------------------------\r\n\r\n            $.ajax(" +
"{\r\n                type: \"GET\",\r\n                url: \'http://www.calendar-data.example/w" +
"ebService/AstroEventsYear\',\r\n                error: function (xhr, status, erro" +
"r) {\r\n                    //do something about the error\r\n                },\r\n " +
"               success: function (response, $Id) {\r\n                    //do s" +
"omething with response\r\n                    document.getElementById(\'YearMenu\')" +
".textContent += response;\r\n                }\r\n            });\r\n\r\n            $." +
"ajax({\r\n                type: \"GET\",\r\n                url: \'http://www.calendar-data.example" +
"/webService/CrescentsTitle?lang=\' + Lang,\r\n                error: function (x" +
"hr, status, error) {\r\n                    //do something about the error\r\n       " +
"         },\r\n                success: function (response, $Id) {\r\n                  " +
"  //do something with response\r\n                    document.getElementById(\'ah" +
"lTitle\').textContent = response.Title;\r\n                }\r\n            });\r\n\r\n " +
"       });\r\n    </script>\r\n</head>\r\n\r\n<body");
            WriteAttribute("dir", " dir=\"", "\"", new System.Tuple<string, System.Object, bool>[]
            {
            System.Tuple.Create<string, System.Object, bool>("", (Model.Lang=="ar" ?"rtl":""), false)
            }
            );
            WriteLiteral(" class=\"bg_ahla\"");
            WriteLiteral(">\r\n\r\n    <input");
            WriteLiteral(" type=\"hidden\"");
            WriteLiteral(" id=\"Lang\"");
            WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, System.Object, bool>[]
            {
            System.Tuple.Create<string, System.Object, bool>("", Model.Lang, false)
            }
            );
            WriteLiteral(" />\r\n\r\n    <div");
            WriteLiteral(" class=\"website_container\"");
            WriteLiteral(" id=\"demo-page\"");
            WriteLiteral(">\r\n\r\n        <div");
            WriteLiteral(" class=\"head_top\"");
            WriteLiteral(">\r\n            <div");
            WriteLiteral(" class=\"right_menu right_menu_wide\"");
            WriteLiteral(">\r\n                <img");
            WriteLiteral(" src=\"img/menu.png\"");
            WriteLiteral(">\r\n            </div><!--right_menu-->\r\n\r\n            <div");
            WriteLiteral(" class=\"middle_person\"");
            WriteLiteral(">\r\n                <h2");
            WriteLiteral(" class=\"ahla\"");
            WriteLiteral("><span");
            WriteLiteral(" id=\"ahlTitle\"");
            WriteLiteral("></span></h2>\r\n            </div>\r\n\r\n            <div");
            WriteLiteral(" class=\"left_sahm left_sahm_wide\"");
            WriteLiteral(">\r\n                <a");
            WriteAttribute("href", " href=\"", "\"", new System.Tuple<string, System.Object, bool>[]
            {
            System.Tuple.Create<string, System.Object, bool>("", "hybrid:index_inner?", true),
            System.Tuple.Create<string, System.Object, bool>("", Model.Lang, false)
            }
            );
            WriteLiteral(">\r\n                    <img");
            WriteAttribute("src", " src=\"", "\"", new System.Tuple<string, System.Object, bool>[]
            {
            System.Tuple.Create<string, System.Object, bool>("", (Model.Lang=="ar"?"img/sahm.png":"En/img/sahm.png"), false)
            }
            );
            WriteLiteral(">\r\n                </a>\r\n            </div><!--right_menu-->\r\n        </div" +
"><!--head_top-->\r\n\r\n\r\n        <div");
            WriteLiteral(" class=\"middle_block\"");
            WriteLiteral(">\r\n            <div");
            WriteLiteral(" class=\"site_wide\"");
            WriteLiteral(">\r\n                <div");
            WriteLiteral(" class=\"middle_in\"");
            WriteLiteral(">\r\n\r\n                    <div");
            WriteLiteral(" class=\"inner_block_shared\"");
            WriteLiteral(">\r\n\r\n                        <div");
            WriteLiteral(" class=\"wladt_ahla_block\"");
            WriteLiteral(">\r\n                            \r\n                            <p");
            WriteLiteral(" id=\"net\"");
            WriteLiteral("></p>\r\n                            <ul");
            WriteLiteral(" class=\"list_ahla\"");
            WriteLiteral(">\r\n                                <li><a");
            WriteLiteral(" href=\"hybrid:wladt_ahla_details?\"");
            WriteLiteral(">محرم</a></li>\r\n                            </ul>\r\n\r\n                      " +
"      <h6>");
            Write((Model.Lang == "ar" ? "التوقيت حسب منطقة مكة المكرمة" : "Timing is according to Mecca region"));
            WriteLiteral("</h6> \r\n\r\n                        </div><!--wladt_ahla_block-->\r\n\r\n     " +
"               </div><!--inner_block_shared-->\r\n\r\n\r\n                </div><!--" +
"middle_in-->\r\n            </div><!--site_wide-->\r\n        </div> <!--middle_" +
"list-->\r\n\r\n\r\n        <div");
            WriteLiteral(" class=\"solrivik_footer wow fadeIn\"");
            WriteLiteral(">\r\n            <h1>\r\n                <a");
            WriteLiteral(" target=\"_blank\"");
            WriteLiteral(" href=\"hybrid:Link?http://www.demo-app-studio.example/\"");
            WriteLiteral(" title=\"\"");
            WriteLiteral(">Demo<span>App</span>Studio</a>\r\n            </h1>\r\n        </div>\r\n\r\n   " +
"     <div");
            WriteLiteral(" class=\"side_menu\"");
            WriteLiteral(">\r\n            <div");
            WriteLiteral(" class=\"side_bar\"");
            WriteLiteral(">\r\n\r\n                <div");
            WriteLiteral(" class=\"close_side\"");
            WriteLiteral(">\r\n                    <img");
            WriteLiteral(" src=\"img/hidr2.png\"");
            WriteLiteral(">\r\n                </div><!--close_side-->\r\n\r\n                <div");
            WriteLiteral(" class=\"list_menu_side\"");
            WriteLiteral(">\r\n                    <ul");
            WriteLiteral(" class=\"list_links_side\"");
            WriteLiteral(">\r\n                        <li>\r\n                            <a");
            WriteLiteral(" href=\"hybrid:taqweem_melady\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq.png\"");
            WriteLiteral(">\r\n                                <h2>");
            Write((Model.Lang == "ar" ? "التقويم الميلادى" : "Gregorian calendar"));
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n     " +
"                   <li>\r\n                            <a");
            WriteLiteral(" href=\"hybrid:taqweem_qamary\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq2.png\"");
            WriteLiteral(">\r\n                                <h2>");
            Write((Model.Lang == "ar" ? "التقويم الهجري القمري" : "Lunar Hijri calendar"));
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n     " +
"                   <li>\r\n                            <a");
            WriteLiteral(" href=\"hybrid:taqweem_shamsy\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq3.png\"");
            WriteLiteral(">\r\n                                <h2>");
            Write((Model.Lang == "ar" ? "التقويم الهجري الشمسي" : "Solar Hijri calendar"));
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n    " +
"                    <li>\r\n                            <a");
            WriteLiteral(" class=\"active_sids\"");
            WriteLiteral(" href=\"hybrid:wladt_ahla\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq4.png\"");
            WriteLiteral(">\r\n                                <h2>");
            Write((Model.Lang == "ar" ? "ولادة الأهلة" : "Crescents’ birth"));
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n     " +
"                   <li>\r\n                            <a");
            WriteLiteral(" href=\"hybrid:ahdath_falakia\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq5.png\"");
            WriteLiteral(">\r\n                                <h2");
            WriteLiteral(" id=\"YearMenu\"");
            WriteLiteral(">");
            Write((Model.Lang == "ar" ? "الأحداث الفلكية لعام " : "Astronomical events for "));
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n  " +
"                      <li>\r\n                            <a");
            WriteLiteral(" href=\"hybrid:ta7weel_tawarekh\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq6.png\"");
            WriteLiteral(">\r\n                                <h2>");
            Write((Model.Lang == "ar" ? "تحويل التواريخ" : "Date converter"));
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n   " +
"                     <li>\r\n                            <a");
            WriteLiteral(" href=\"hybrid:tazakar_mawa3ed\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq7.png\"");
            WriteLiteral(">\r\n                                <h2>");
            Write((Model.Lang == "ar" ? "تذكير المواعيد" : "Dates reminder"));
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n   " +
"                     <li>\r\n                            <a");
            WriteLiteral(" href=\"hybrid:tawareekh_mohma\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq8.png\"");
            WriteLiteral(">\r\n                                <h2>");
            Write((Model.Lang == "ar" ? "تواريخ مهمة" : "Important dates"));
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n   " +
"                     <li>\r\n                            <a");
            WriteLiteral(" href=\"hybrid:fesol_sana\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq9.png\"");
            WriteLiteral(">\r\n                                <h2>");
            Write((Model.Lang == "ar" ? "فصول السنة والأنواء" : "Seasons and year"));
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n   " +
"                 </ul>\r\n                </div><!--list_menu_side-->\r\n\r\n      " +
"      </div><!--side_bar-->\r\n        </div><!--panel-->\r\n\r\n        <div");
            WriteLiteral(" class=\"close_side_menu\"");
            WriteLiteral("></div>\r\n\r\n    </div><!--___website_container___-->\r\n\r\n    <script");
            WriteLiteral(" src=\"js/index.js\"");
            WriteLiteral("></script>\r\n\r\n</body>\r\n\r\n</html>");
        }
    }
}
