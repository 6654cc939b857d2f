using System;
using System.IO;

namespace CalendarAndroid.Views {
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "4.7.10.22")]
    public class ahdath_falakia_monthes : ahdath_falakia_monthesBase {
#line hidden

public CalendarAndroid.Models.Model Model
{ get; set; }
        
        public override void Execute() {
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

WriteLiteral(" content=\"width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0" +
", user-scalable=no\"");

WriteLiteral(" />\r\n    <title>index.html</title>\r\n");

            
            #line 10 "..\..\Views\ahdath_falakia_monthes.cshtml"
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

            
            #line 19 "..\..\Views\ahdath_falakia_monthes.cshtml"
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

            
            #line 28 "..\..\Views\ahdath_falakia_monthes.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("    <script");

WriteLiteral(" src=\"js/jquery-3.1.1.min.js\"");

WriteLiteral("></script>\r\n    <script");

WriteLiteral(" src=\"js/jquery-migrate-1.2.1.min.js\"");

WriteLiteral("></script>\r\n\r\n    <script>\r\n        var data_array;\r\n        $(document).ready" +
"(function () {\r\n            var Lang = document.getElementById(\"Lang\").value;\r\n   " +
"         var monthId = document.getElementById(\"monthId\").value;\r\n            var ta" +
"b_block = document.getElementsByClassName(\"tab_block\")[0];\r\n            var content" +
" = tab_block.firstElementChild.innerHTML;\r\n            tab_block.innerHTML = \"\";\r\n  " +
"          $.ajax({\r\n                type: \"GET\",\r\n                url: \'http://www.cal" +
"endar-service.example/webService/AstroEvents?monthId=\' + monthId + \'&lang=\' + Lang,\r\n             " +
"   error: function (xhr, status, error) {\r\n                    //do something about" +
" the error\r\n                    if (Lang == \"ar\") {\r\n                        doc" +
"ument.getElementById(\"net\").innerHTML = \"تعذر الاتصال بالإنترنت\";\r\n                  " +
"  }\r\n                    else { document.getElementById(\"net\").innerHTML = \"Networ" +
"k Error\"; }\r\n                },\r\n                success: function (response, $Id) {" +
"\r\n                    //do something with response\r\n                    data_array" +
" = response;\r\n                    document.getElementById(\'Month\').textContent += res" +
"ponse[0].Month;\r\n                    $.each(response, function (i, data) {\r\n          " +
"              var div = document.createElement(\'div\');\r\n                        div." +
"innerHTML = content\r\n                        if (i == 0) { div.firstElementChild.setAt" +
"tribute(\"checked\", \"checked\"); }\r\n                       " +
" div.firstElementChild.id = \"item\" + data.Id;\r\n                        div.children[" +
"1].setAttribute(\"for\", \"item\" + data.Id);\r\n                        var text = docum" +
"ent.createTextNode(data.Title);\r\n                        div.children[1].appendChild(" +
"text);\r\n                        var details = div.lastElementChild.firstElementChild;\r\n" +
"                        details.textContent = \'\';\r\n" +
"                        data.Details.split(/\\r\\n|\\r|\\n/).forEach(function (line, n) {\r\n" +
"                            if (n > 0) { details.appendChild(document.createElement(\'br\')); }\r\n" +
"                            details.appendChild(document.createTextNode(line));\r\n" +
"                        });\r\n\r\n         " +
"               div.lastElementChild.lastElementChild.firstElementChild.children[0].first" +
"ElementChild.href += data.Details.substring(0, 50);\r\n                        div.lastEleme" +
"ntChild.lastElementChild.firstElementChild.children[1].firstElementChild.lastElementChild" +
".id = i;\r\n                        div.lastElementChild.lastElementChild.firstElementChi" +
"ld.children[2].firstElementChild.lastElementChild.id = i;\r\n\r\n                        /" +
"/div.lastElementChild.lastElementChild.firstElementChild.children[1].firstElementChild.hre" +
"f += data.Details.substring(0, 110);\r\n                        //div.lastElementChild.las" +
"tElementChild.firstElementChild.children[2].firstElementChild.href += data.Details;\r\n    " +
"                    tab_block.appendChild(div);\r\n                    });\r\n             " +
"   }\r\n            });\r\n\r\n            //-----------------------------------\r\n\r\n       " +
"     $.ajax({\r\n                type: \"GET\",\r\n                url: \'http://www.calendar-service." +
"example/webService/AstroEventsYear\',\r\n                error: function (xhr, status, error) " +
"{\r\n                    //do something about the error\r\n                },\r\n         " +
"       success: function (response, $Id) {\r\n                    //do something with re" +
"sponse\r\n                    document.getElementById(\'YearMenu\').textContent += respon" +
"se;\r\n                }\r\n            });\r\n\r\n        });\r\n\r\n        function Share(meth" +
"od) {\r\n            var e = event.currentTarget.lastElementChild.getAttribute(\"id\");\r\n            var form =" +
" document.forms[0];\r\n            form.action = \"hybrid:\" + method + \"?\";\r\n          " +
"  form.text.value = data_array[+e].Details;\r\n            form.submit();\r\n        }\r\n" +
"    </script>\r\n</head>\r\n\r\n<body");

WriteAttribute("dir", " dir=\"", "\"", new System.Tuple<string, object, bool>[]{
System.Tuple.Create<string, object, bool>("", 
#line 127 "..\..\Views\ahdath_falakia_monthes.cshtml"
                       Model.Lang == "ar" ? "rtl" : ""
                       
#line default
#line hidden
, false)});

WriteLiteral(" class=\"monthes\"");

WriteLiteral(">\r\n\r\n    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"Lang\"");

WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{
System.Tuple.Create<string, object, bool>("", 
#line 131 "..\..\Views\ahdath_falakia_monthes.cshtml"
                                        Model.Lang
                                        
#line default
#line hidden
, false)});

WriteLiteral(" />\r\n    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"monthId\"");

WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{
System.Tuple.Create<string, object, bool>("", 
#line 132 "..\..\Views\ahdath_falakia_monthes.cshtml"
                                          Model.Id
                                          
#line default
#line hidden
, false)});

WriteLiteral(" />\r\n    <form");

WriteLiteral(" style=\"display:none\"");

WriteLiteral(" action=\"hybrid:\"");

WriteLiteral(">\r\n        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"text\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" name=\"text\"");

WriteLiteral(" />\r\n    </form>\r\n\r\n    <div");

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

WriteLiteral(" class=\"falakia2\"");

WriteLiteral("><span");

WriteLiteral(" id=\"Month\"");

WriteLiteral(">");

            
            #line 144 "..\..\Views\ahdath_falakia_monthes.cshtml"
                                                      Write(Model.Lang == "ar" ? "الأحداث الفلكية لشهر " : "Astronomical events for ");

            
            #line default
            #line hidden
WriteLiteral("</span></h2>\r\n            </div>\r\n\r\n            <div");

WriteLiteral(" class=\"left_sahm left_sahm_wide\"");

WriteLiteral(">\r\n                <a");

WriteLiteral(" href=\"hybrid:ahdath_falakia\"");

WriteLiteral(">\r\n                    <img");

WriteAttribute("src", " src=\"", "\"", new System.Tuple<string, object, bool>[]{
System.Tuple.Create<string, object, bool>("", 
#line 148 "..\..\Views\ahdath_falakia_monthes.cshtml"
                       Model.Lang == "ar" ? "img/sahm.png" : "En/img/sahm.png"
                       
#line default
#line hidden
, false)});

WriteLiteral(">\r\n                </a>\r\n            </div><!--right_menu-->\r\n        </div><!" +
"--head_top-->\r\n\r\n\r\n        <div");

WriteLiteral(" class=\"middle_block\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"site_wide\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"middle_in\"");

WriteLiteral(">\r\n\r\n\r\n                    <div");

WriteLiteral(" class=\"inner_block_shared\"");

WriteLiteral(">\r\n\r\n                        <p");

WriteLiteral(" id=\"net\"");

WriteLiteral("></p>\r\n\r\n                        <div");

WriteLiteral(" class=\"tab_block\"");

WriteLiteral(">\r\n                            <div>\r\n                                <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" name=\"item\"");

WriteLiteral(" id=\"item-one\"");

WriteLiteral(" hidden />\r\n                                <label");

WriteLiteral(" for=\"item-one\"");

WriteLiteral("> <i></i>  </label>\r\n                                <div>\r\n                         " +
"           <p>\r\n\r\n                                    </p>\r\n                        " +
"            <div");

WriteLiteral(" class=\"socials_block\"");

WriteLiteral(">\r\n                                        <ul");

WriteLiteral(" class=\"list_socials_blog\"");

WriteLiteral(">\r\n                                            <li><a");

WriteLiteral(" class=\"facebook\"");

WriteLiteral(" href=\"hybrid:ShareFacebook?text=\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-facebook\"");

WriteLiteral("></i></a></li>\r\n                                            <li><a");

WriteLiteral(" class=\"twitter\"");

WriteLiteral(" onclick=\"Share(\'ShareTwitter\')\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-twitter\"");

WriteLiteral("></i></a></li>\r\n                                            <li><a");

WriteLiteral(" class=\"whatsapp\"");

WriteLiteral(" onclick=\"Share(\'ShareWhatsapp\')\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-whatsapp\"");

WriteLiteral("></i></a></li>\r\n                                        </ul>\r\n                  " +
"                  </div><!--socials_block-->\r\n                                </div>\r" +
"\n                            </div>\r\n\r\n                        </div><!--block-->\r\n\r" +
"\n\r\n\r\n                    </div><!--inner_block_shared-->\r\n\r\n\r\n\r\n              " +
"  </div><!--middle_in-->\r\n            </div><!--site_wide-->\r\n        </div> <!--mi" +
"ddle_list-->\r\n\r\n        <div");

WriteLiteral(" class=\"inet_footer wow fadeIn\"");

WriteLiteral(">\r\n            <h1>\r\n                <a");

WriteLiteral(" target=\"_blank\"");

WriteLiteral(" href=\"hybrid:Link?http://www.app-maker.example/\"");

WriteLiteral(" title=\"\"");

WriteLiteral(">Bright<span>Code</span>Labs</a>\r\n            </h1>\r\n        </div>\r\n\r\n\r\n  " +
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

            
            #line 208 "..\..\Views\ahdath_falakia_monthes.cshtml"
                               Write(Model.Lang == "ar" ? "التقويم الميلادى" : "Gregorian calendar");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n     " +
"                   <li>\r\n                            <a");

WriteLiteral(" href=\"hybrid:taqweem_qamary\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq2.png\"");

WriteLiteral(">\r\n                                <h2>");

            
            #line 215 "..\..\Views\ahdath_falakia_monthes.cshtml"
                               Write(Model.Lang == "ar" ? "التقويم الهجري القمري" : "Lunar Hijri calendar");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n     " +
"                   <li>\r\n                            <a");

WriteLiteral(" href=\"hybrid:taqweem_shamsy\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq3.png\"");

WriteLiteral(">\r\n                                <h2>");

            
            #line 222 "..\..\Views\ahdath_falakia_monthes.cshtml"
                               Write(Model.Lang == "ar" ? "التقويم الهجري الشمسي" : "Solar Hijri calendar");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n     " +
"                   <li>\r\n                            <a");

WriteLiteral(" href=\"hybrid:wladt_ahla\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq4.png\"");

WriteLiteral(">\r\n                                <h2>");

            
            #line 229 "..\..\Views\ahdath_falakia_monthes.cshtml"
                               Write(Model.Lang == "ar" ? "ولادة الأهلة" : "Crescents’ birth");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n     " +
"                   <li>\r\n                            <a");

WriteLiteral(" class=\"active_sids\"");

WriteLiteral(" href=\"hybrid:ahdath_falakia\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq5.png\"");

WriteLiteral(">\r\n                                <h2");

WriteLiteral(" id=\"YearMenu\"");

WriteLiteral(">");

            
            #line 236 "..\..\Views\ahdath_falakia_monthes.cshtml"
                                                  Write(Model.Lang == "ar" ? "الأحداث الفلكية لعام " : "Astronomical events for ");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n     " +
"                   <li>\r\n                            <a");

WriteLiteral(" href=\"hybrid:ta7weel_tawarekh\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq6.png\"");

WriteLiteral(">\r\n                                <h2>");

            
            #line 244 "..\..\Views\ahdath_falakia_monthes.cshtml"
                               Write(Model.Lang == "ar" ? "تحويل التواريخ" : "Date converter");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n     " +
"                   <li>\r\n                            <a");

WriteLiteral(" href=\"hybrid:tazakar_mawa3ed\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq7.png\"");

WriteLiteral(">\r\n                                <h2>");

            
            #line 251 "..\..\Views\ahdath_falakia_monthes.cshtml"
                               Write(Model.Lang == "ar" ? "تذكير المواعيد" : "Dates reminder");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n     " +
"                   <li>\r\n                            <a");

WriteLiteral(" href=\"hybrid:tawareekh_mohma\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq8.png\"");

WriteLiteral(">\r\n                                <h2>");

            
            #line 258 "..\..\Views\ahdath_falakia_monthes.cshtml"
                               Write(Model.Lang == "ar" ? "تواريخ مهمة" : "Important dates");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n     " +
"                   <li>\r\n                            <a");

WriteLiteral(" href=\"hybrid:fesol_sana\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq9.png\"");

WriteLiteral(">\r\n                                <h2>");

            
            #line 265 "..\..\Views\ahdath_falakia_monthes.cshtml"
                               Write(Model.Lang == "ar" ? "فصول السنة والأنواء" : "Seasons and year");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n      " +
"              </ul>\r\n                </div><!--list_menu_side-->\r\n\r\n            </d" +
"iv><!--side_bar-->\r\n        </div><!--panel-->\r\n\r\n        <div");

WriteLiteral(" class=\"close_side_menu\"");

WriteLiteral("></div>\r\n\r\n    </div><!--___website_container___-->\r\n\r\n\r\n    <script");

WriteLiteral(" src=\"js/index.js\"");

WriteLiteral("></script>\r\n\r\n\r\n</body>\r\n\r\n</html>");

        }
    }
}
#pragma warning restore 1591
