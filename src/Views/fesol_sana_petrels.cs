namespace CalendarAndroid.Views
{
    using System;
    using System.IO;
    using System.Dynamic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "4.7.10.22")]
    public class fesol_sana_petrels : ahdath_falakia_monthesBase
    {
#line hidden
        public CalendarAndroid.Models.Model Model {
            get;
            set;
        }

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
            WriteLiteral(" content=\"width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-scalable=no\"");
            WriteLiteral(" />\r\n    <title>index.html</title>\r\n");

            
            #line 12 "..\..\Views\fesol_sana_petrels.cshtml"
          
            if (Model.Lang == "ar")
            {
            
#line default
#line hidden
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
            WriteLiteral(" />\r\n");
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

            
            #line 18 "..\..\Views\fesol_sana_petrels.cshtml"
            }
            else 
            {
            
#line default
#line hidden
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

            
            #line 25 "..\..\Views\fesol_sana_petrels.cshtml"
            }
            
#line default
#line hidden
            WriteLiteral("    <script");
            WriteLiteral(" src=\"js/jquery-3.1.1.min.js\"");
            WriteLiteral("></script>\r\n    <script");
            WriteLiteral(" src=\"js/jquery-migrate-1.2.1.min.js\"");
            WriteLiteral("></script>\r\n\r\n    <script>\r\n        $(document).ready(function () {\r\n        " +
"    var seasonId = document.getElementById(\"seasonId\").value;\r\n            va" +
"r seasonName = document.getElementById(\"seasonName\").value;\r\n            var" +
" Lang = document.getElementById(\"Lang\").value;\r\n            $.ajax({\r\n        " +
"        type: \"GET\",\r\n                url: \'http://www.calendar-data.example/webService/" +
"Petrels?seasonId=\' + seasonId + \'&lang=\' + Lang,\r\n                error: fun" +
"ction (xhr, status, error) {\r\n                    //do something about the er" +
"ror\r\n                    if (Lang == \"ar\") {\r\n                        docu" +
"ment.getElementById(\"net\").textContent = \"تعذر الاتصال بالإنترنت\";\r\n       " +
"             }\r\n                    else { document.getElementById(\"net\").tex" +
"tContent = \"Network Error\"; }\r\n                },\r\n                success: " +
"function (response, $Id) {\r\n                    //do something with response" +
"\r\n                    $.each(response, function (i, data) {\r\n              " +
"          var fesol_li = document.createElement(\'li\');\r\n                     " +
"       var fesol_a = document.createElement(\'a\');\r\n                        f" +
"esol_a.href = \"hybrid:fesol_sana_petrels_stars?PetrelId=\" + data.Id + \"&seaso" +
"nName=\" + seasonName + \"&seasonId=\" + seasonId;\r\n                        fesol" +
"_a.textContent = data.Name;\r\n                        fesol_li.appendChild(fes" +
"ol_a);\r\n                        document.getElementsByClassName(\"list_fesol_in" +
"\")[0].appendChild(fesol_li);\r\n                    });\r\n                }" +
"\r\n            });\r\n\r\n            //-----------------------------------\r\n\r" +
"\n            $.ajax({\r\n                type: \"GET\",\r\n                url: \'ht" +
"tp://www.calendar-data.example/webService/AstroEventsYear\',\r\n                error: functi" +
"on (xhr, status, error) {\r\n                    //do something about the erro" +
"r\r\n                },\r\n                success: function (response, $Id) {\r\n" +
"                    //do something with response\r\n                    docume" +
"nt.getElementById(\'YearMenu\').textContent += response;\r\n                }\r" +
"\n            });\r\n\r\n        });\r\n    </script>\r\n</head>\r\n\r\n<body");
            WriteAttribute("dir", " dir=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (Model.Lang == "ar" ? "rtl" : "")
, false)});
            WriteLiteral(" class=\"saif_bg\"");
            WriteLiteral(">\r\n\r\n    <input");
            WriteLiteral(" type=\"hidden\"");
            WriteLiteral(" id=\"seasonId\"");
            WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", Model.Id
, false)});
            WriteLiteral(" />\r\n    <input");
            WriteLiteral(" type=\"hidden\"");
            WriteLiteral(" id=\"seasonName\"");
            WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", Model.Name
, false)});
            WriteLiteral(" />\r\n    <input");
            WriteLiteral(" type=\"hidden\"");
            WriteLiteral(" id=\"Lang\"");
            WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", Model.Lang
, false)});
            WriteLiteral(" />\r\n\r\n    <div");
            WriteLiteral(" class=\"website_container\"");
            WriteLiteral(" id=\"demo-page\"");
            WriteLiteral(" >\r\n\r\n        <div");
            WriteLiteral(" class=\"head_top\"");
            WriteLiteral(">\r\n            <div");
            WriteLiteral(" class=\"right_menu right_menu_wide\"");
            WriteLiteral(">\r\n                <img");
            WriteLiteral(" src=\"img/menu.png\"");
            WriteLiteral(">\r\n            </div><!--right_menu-->\r\n\r\n            <div");
            WriteLiteral(" class=\"middle_person\"");
            WriteLiteral(">\r\n                <h2");
            WriteLiteral(" class=\"sana\"");
            WriteLiteral("><span>");

            
            #line 102 "..\..\Views\fesol_sana_petrels.cshtml"
                            Write(Model.Lang == "ar" ? "فصول السنة والأنواء" : "Seasons");
            
#line default
#line hidden
            WriteLiteral("</span></h2>\r\n            </div>\r\n\r\n            <div");
            WriteLiteral(" class=\"left_sahm left_sahm_wide\"");
            WriteLiteral(">\r\n                <a");
            WriteLiteral(" href=\"hybrid:fesol_sana\"");
            WriteLiteral(">\r\n                    <img");
            WriteAttribute("src", " src=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (Model.Lang == "ar" ? "img/sahm.png" : "En/img/sahm.png")
, false)});
            WriteLiteral(">\r\n                </a>\r\n            </div><!--right_menu-->\r\n        </div><!--head_top-->\r\n\r\n\r\n        <div");
            WriteLiteral(" class=\"middle_block\"");
            WriteLiteral(">\r\n            <div");
            WriteLiteral(" class=\"site_wide\"");
            WriteLiteral(">\r\n                <div");
            WriteLiteral(" class=\"middle_in\"");
            WriteLiteral(">\r\n\r\n                    <div");
            WriteLiteral(" class=\"inner_block_shared\"");
            WriteLiteral(">\r\n                        <div");
            WriteLiteral(" class=\"fesol_sana_block\"");
            WriteLiteral(">\r\n\r\n                        <p");
            WriteLiteral(" id=\"net\"");
            WriteLiteral("></p>\r\n\r\n                            <div");
            WriteLiteral(" class=\"title_fesol\"");
            WriteLiteral(">\r\n                                <h3>");

            
            #line 143 "..\..\Views\fesol_sana_petrels.cshtml"
                               Write(Model.Name);
            
#line default
#line hidden
            WriteLiteral("</h3>\r\n                                <h4>\r\n");

            
            #line 145 "..\..\Views\fesol_sana_petrels.cshtml"
                                     if (Model.Id == "4")
                                    {
                                        WriteLiteral("<img");
            WriteLiteral(" src=\"img/saif.png\"");
            WriteLiteral("> ");

            
            #line 145 "..\..\Views\fesol_sana_petrels.cshtml"
                                                                          
                                    }
                                    else if (Model.Id == "3")
                                    {
                                        WriteLiteral("<img");
            WriteLiteral(" src=\"img/kharif.png\"");
            WriteLiteral("> ");

            
            #line 149 "..\..\Views\fesol_sana_petrels.cshtml"
                                                                              
                                    }
                                    else if (Model.Id == "5")
                                    {
                                        WriteLiteral("<img");
            WriteLiteral(" src=\"img/rabe3.png\"");
            WriteLiteral("> ");

            
            #line 153 "..\..\Views\fesol_sana_petrels.cshtml"
                                                                              
                                    }
                                    else if (Model.Id == "6")
                                    {
                                        WriteLiteral("<img");
            WriteLiteral(" src=\"img/sheta2.png\"");
            WriteLiteral("> ");

            
            #line 157 "..\..\Views\fesol_sana_petrels.cshtml"
                                     
                                    }
                                
#line default
#line hidden
            WriteLiteral("                                </h4>\r\n                            </div><!--title_calender-->\r\n\r\n                            <div");
            WriteLiteral(" class=\"block_fesol_in\"");
            WriteLiteral(">\r\n                                <ul");
            WriteLiteral(" class=\"list_fesol_in\"");
            WriteLiteral(">\r\n                                    <li");
            WriteLiteral(" class=\"head_list\"");
            WriteLiteral("><a");
            WriteLiteral(" href=\"javascript:void(0);\"");
            WriteLiteral(">");

            
            #line 168 "..\..\Views\fesol_sana_petrels.cshtml"
                                                                                                       Write(Model.Lang == "ar" ? "النوء" : "Petrel");
            
#line default
#line hidden
            WriteLiteral("</a></li>\r\n                                </ul><!--list_fesol_in-->\r\n      " +
"                      </div><!--block_fesol_in-->\r\n\r\n\r\n\r\n                  " +
"      </div><!--fesol_sana_block-->\r\n                    </div><!--inner_bloc" +
"k_shared-->\r\n\r\n\r\n                </div><!--middle_in-->\r\n            </div" +
"><!--site_wide-->\r\n        </div> <!--middle_list-->\r\n\r\n\r\n        <div");
            WriteLiteral(" class=\"inet_footer wow fadeIn\"");
            WriteLiteral(">\r\n            <h1>\r\n                <a");
            WriteLiteral(" target=\"_blank\"");
            WriteLiteral(" href=\"hybrid:Link?http://www.novacodelabs.example/\"");
            WriteLiteral(" title=\"\"");
            WriteLiteral(">Nova<span>Code</span>Labs</a>\r\n            </h1>\r\n        </div>\r\n\r\n\r\n  " +
"      <div");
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

            
            #line 238 "..\..\Views\fesol_sana_petrels.cshtml"
                               Write(Model.Lang == "ar" ? "التقويم الميلادى" : "Gregorian calendar");
            
#line default
#line hidden
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n     " +
"                   <li>\r\n                            <a");
            WriteLiteral(" href=\"hybrid:taqweem_qamary\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq2.png\"");
            WriteLiteral(">\r\n                                <h2>");

            
            #line 243 "..\..\Views\fesol_sana_petrels.cshtml"
                               Write(Model.Lang == "ar" ? "التقويم الهجري القمري" : "Lunar Hijri calendar");
            
#line default
#line hidden
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n     " +
"                   <li>\r\n                            <a");
            WriteLiteral(" href=\"hybrid:taqweem_shamsy\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq3.png\"");
            WriteLiteral(">\r\n                                <h2>");

            
            #line 248 "..\..\Views\fesol_sana_petrels.cshtml"
                               Write(Model.Lang == "ar" ? "التقويم الهجري الشمسي" : "Solar Hijri calendar");
            
#line default
#line hidden
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n     " +
"                   <li>\r\n                            <a");
            WriteLiteral(" href=\"hybrid:wladt_ahla\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq4.png\"");
            WriteLiteral(">\r\n                                <h2>");

            
            #line 253 "..\..\Views\fesol_sana_petrels.cshtml"
                               Write(Model.Lang == "ar" ? "ولادة الأهلة" : "Crescents’ birth");
            
#line default
#line hidden
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n     " +
"                   <li>\r\n                            <a");
            WriteLiteral(" href=\"hybrid:ahdath_falakia\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq5.png\"");
            WriteLiteral(">\r\n                                <h2");
            WriteLiteral(" id=\"YearMenu\"");
            WriteLiteral(">");

            
            #line 258 "..\..\Views\fesol_sana_petrels.cshtml"
                                              Write(Model.Lang == "ar" ? "الأحداث الفلكية لعام " : "Astronomical events for "); 
            
#line default
#line hidden
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n     " +
"                   <li>\r\n                            <a");
            WriteLiteral(" href=\"hybrid:ta7weel_tawarekh\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq6.png\"");
            WriteLiteral(">\r\n                                <h2>");

            
            #line 263 "..\..\Views\fesol_sana_petrels.cshtml"
                               Write(Model.Lang == "ar" ? "تحويل التواريخ" : "Date converter");
            
#line default
#line hidden
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n     " +
"                   <li>\r\n                            <a");
            WriteLiteral(" href=\"hybrid:tazakar_mawa3ed\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq7.png\"");
            WriteLiteral(">\r\n                                <h2>");

            
            #line 268 "..\..\Views\fesol_sana_petrels.cshtml"
                               Write(Model.Lang == "ar" ? "تذكير المواعيد" : "Dates reminder");
            
#line default
#line hidden
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n     " +
"                   <li>\r\n                            <a");
            WriteLiteral(" href=\"hybrid:tawareekh_mohma\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq8.png\"");
            WriteLiteral(">\r\n                                <h2>");

            
            #line 273 "..\..\Views\fesol_sana_petrels.cshtml"
                               Write(Model.Lang == "ar" ? "تواريخ مهمة" : "Important dates");
            
#line default
#line hidden
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n     " +
"                   <li>\r\n                            <a");
            WriteLiteral(" class=\"active_sids\"");
            WriteLiteral(" href=\"hybrid:fesol_sana\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq9.png\"");
            WriteLiteral(">\r\n                                <h2>");

            
            #line 278 "..\..\Views\fesol_sana_petrels.cshtml"
                               Write(Model.Lang == "ar" ? "فصول السنة والأنواء" : "Seasons and year");
            
#line default
#line hidden
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n     " +
"               </ul>\r\n                </div><!--list_menu_side-->\r\n\r\n    " +
"        </div><!--side_bar-->\r\n        </div><!--panel-->\r\n\r\n        <div");
            WriteLiteral(" class=\"close_side_menu\"");
            WriteLiteral("></div>\r\n\r\n\r\n    </div><!--___website_container___-->\r\n\r\n\r\n    <script");
            WriteLiteral(" src=\"js/index.js\"");
            WriteLiteral("></script>\r\n\r\n\r\n</body>\r\n\r\n</html>");
        }
    }
}
