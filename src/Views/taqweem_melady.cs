#pragma warning disable 1591

namespace CalendarAndroid.Views
{
    #line 1 "taqweem_melady.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "taqweem_melady.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "taqweem_melady.cshtml"
    using System.IO;
    
    #line default
    #line hidden
    
    #line 4 "taqweem_melady.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "taqweem_melady.cshtml"
    using System.Net;
    
    #line default
    #line hidden
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "4.7.10.22")]
    public class taqweem_melady : taqweem_meladyBase
    {
        
        #line 1 "taqweem_melady.cshtml"
        public CalendarAndroid.Models.Model Model { get; set; }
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

WriteLiteral(" content=\"width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1." +
"0, user-scalable=no\"");

WriteLiteral(" />\r\n    <title>index.html</title>\r\n\r\n");

            
            #line 12 "taqweem_melady.cshtml"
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

            
            #line 21 "taqweem_melady.cshtml"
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

            
            #line 29 "taqweem_melady.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("    <script");

WriteLiteral(" src=\"js/jquery-3.1.1.min.js\"");

WriteLiteral("></script>\r\n    <script");

WriteLiteral(" src=\"js/jquery-migrate-1.2.1.min.js\"");

WriteLiteral("></script>\r\n\r\n    <script>\r\n        $(document).ready(function () {\r\n            right" +
"_left_cal(\'now\');\r\n            //-----------------------------------\r\n       " +
"     $.ajax({\r\n                type: \"GET\",\r\n                url: \'http://www.calendar-" +
"service.example/webService/AstroEventsYear\',\r\n                error: function (xhr, sta" +
"tus, error) {\r\n                    //do something about the error\r\n             " +
"   },\r\n                success: function (response, $Id) {\r\n                    " +
"//do something with response\r\n                    document.getElementById(\'Ye" +
"arMenu\').textContent += response;\r\n                }\r\n            });\r\n        })" +
";\r\n        //---------------------------------------------------------------" +
"------------------------\r\n        function Calendar(Year, MonthName, MonthNu" +
"m, FirstDayOfMonth, today, LastDayOfMonth) {\r\n            document.getElementB" +
"yId(\"month_year\").textContent = MonthName + \" \" + Year;\r\n            var td " +
"= document.getElementsByTagName(\"td\");\r\n            for (var i = 0; i < parse" +
"Int(LastDayOfMonth) ; i++) {\r\n                td[i + parseInt(FirstDayOfMonth)]" +
".firstElementChild.textContent = i + 1;\r\n                var ev = (i + 1) + \"-" +
"\" + MonthNum + \"-\" + Year;\r\n                // add \"currents\" class for current d" +
"ay\r\n                if (ev == today) { td[i + parseInt(FirstDayOfMonth)].class" +
"Name = \"currents\"; }\r\n            }\r\n        }\r\n        //---------------------" +
"----------------------------------------------------------------------\r\n      " +
"  function right_left_cal(type) {\r\n            // call c# code\r\n            l" +
"ocation.href = \"hybrid:Right_Left_Cal_melady?\" + type;\r\n            // reset all" +
" data in calendar\r\n            var td = document.getElementsByTagName(\"td\");\r\n " +
"           for (var i = 0; i < td.length; i++) {\r\n                td[i].firstEl" +
"ementChild.textContent = \"\";\r\n                td[i].className = \"\";\r\n            }\r\n " +
"       }\r\n    </script>\r\n</head>\r\n\r\n<body");

WriteAttribute("dir", " dir=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (Model.Lang == "ar" ? "rtl" : ""), false)});

WriteLiteral(" class=\"bg1 touch\"");

WriteLiteral(">\r\n\r\n    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"Lang\"");

WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", Model.Lang, false)});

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

WriteLiteral(" class=\"mel\"");

WriteLiteral("><span>");

            
            #line 84 "taqweem_melady.cshtml"
                                 Write(Model.Lang == "ar" ? "التقويم الميلادي" : "Gregorian calendar");

            
            #line default
            #line hidden
WriteLiteral("</span></h2>\r\n            </div>\r\n\r\n            <div");

WriteLiteral(" class=\"left_sahm left_sahm_wide\"");

WriteLiteral(">\r\n                <a");

WriteAttribute("href", " href=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", "hybrid:index_inner?", true), System.Tuple.Create<string, object, bool>("", Model.Lang, false)});

WriteLiteral(">\r\n                    <img");

WriteAttribute("src", " src=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (Model.Lang == "ar" ? "img/sahm.png" : "En/img/sahm.png"), false)});

WriteLiteral(">\r\n                </a>\r\n            </div><!--right_menu-->\r\n        </div><!--he" +
"ad_top-->\r\n\r\n\r\n        <div");

WriteLiteral(" class=\"middle_block\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"site_wide\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"middle_in\"");

WriteLiteral(">\r\n\r\n                    <div");

WriteLiteral(" class=\"inner_block_shared\"");

WriteLiteral(">\r\n\r\n                        <div");

WriteLiteral(" class=\"calender\"");

WriteLiteral(">\r\n\r\n                            <p");

WriteLiteral(" id=\"net\"");

WriteLiteral("></p>\r\n\r\n                            <div");

WriteLiteral(" class=\"calender_block\"");

WriteLiteral(">\r\n                                <div");

WriteLiteral(" class=\"inner_calender\"");

WriteLiteral(">\r\n                                    <h3>\r\n                                        <" +
"span");

WriteLiteral(" class=\"right_cal\"");

WriteLiteral(" onclick=\"right_left_cal(\'right\')\"");

WriteLiteral("></span>\r\n                                        <i");

WriteLiteral(" id=\"month_year\"");

WriteLiteral("> مارس 2017 </i>\r\n                                        <span");

WriteLiteral(" class=\"left_cal\"");

WriteLiteral(" onclick=\"right_left_cal(\'left\')\"");

WriteLiteral("></span>\r\n                                    </h3>\r\n\r\n                        " +
"            <table>\r\n                                        <tr>\r\n        " +
"                                    <th>");

            
            #line 137 "taqweem_melady.cshtml"
                                           Write(Model.Lang == "ar" ? "السبت" : "sat");

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                            <th>");

            
            #line 138 "taqweem_melady.cshtml"
                                           Write(Model.Lang == "ar" ? "الأحد" : "sun");

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                            <th>");

            
            #line 139 "taqweem_melady.cshtml"
                                           Write(Model.Lang == "ar" ? "الاثنين" : "mon");

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                            <th>");

            
            #line 140 "taqweem_melady.cshtml"
                                           Write(Model.Lang == "ar" ? "الثلاثاء" : "tue");

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                            <th>");

            
            #line 141 "taqweem_melady.cshtml"
                                           Write(Model.Lang == "ar" ? "الأربعاء" : "wed");

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                            <th>");

            
            #line 142 "taqweem_melady.cshtml"
                                           Write(Model.Lang == "ar" ? "الخميس" : "thu");

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                            <th>");

            
            #line 143 "taqweem_melady.cshtml"
                                           Write(Model.Lang == "ar" ? "الجمعة" : "fri");

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                        </tr>\r\n                        " +
"                <tr>\r\n                                            <td>\r\n        " +
"                                        <i></i>\r\n                              " +
"              </td>\r\n                                            <td>\r\n      " +
"                                          <i></i>\r\n                              " +
"              </td>\r\n                                            <td>\r\n      " +
"                                          <i></i>\r\n                              " +
"              </td>\r\n                                            <td>\r\n      " +
"                                          <i></i>\r\n                              " +
"              </td>\r\n                                            <td>\r\n      " +
"                                          <i></i>\r\n                              " +
"              </td>\r\n                                            <td>\r\n      " +
"                                          <i></i>\r\n                              " +
"              </td>\r\n                                            <td>\r\n      " +
"                                          <i></i>\r\n                              " +
"              </td>\r\n                                        </tr>\r\n             " +
"                           <tr>\r\n                                            <" +
"td>\r\n                                                <i></i>\r\n                  " +
"                          </td>\r\n                                            <t" +
"d>\r\n                                                <i></i>\r\n                  " +
"                          </td>\r\n                                            <t" +
"d>\r\n                                                <i></i>\r\n                  " +
"                          </td>\r\n                                            <t" +
"d>\r\n                                                <i></i>\r\n                  " +
"                          </td>\r\n                                            <t" +
"d>\r\n                                                <i></i>\r\n                  " +
"                          </td>\r\n                                            <t" +
"d>\r\n                                                <i></i>\r\n                  " +
"                          </td>\r\n                                            <t" +
"d>\r\n                                                <i></i>\r\n                  " +
"                          </td>\r\n                                        </tr>\r\n   " +
"                                     <tr>\r\n                                    " +
"        <td>\r\n                                                <i></i>\r\n        " +
"                                    </td>\r\n                                     " +
"       <td>\r\n                                                <i></i>\r\n        " +
"                                    </td>\r\n                                     " +
"       <td>\r\n                                                <i></i>\r\n        " +
"                                    </td>\r\n                                     " +
"       <td>\r\n                                                <i></i>\r\n        " +
"                                    </td>\r\n                                     " +
"       <td>\r\n                                                <i></i>\r\n        " +
"                                    </td>\r\n                                     " +
"       <td>\r\n                                                <i></i>\r\n        " +
"                                    </td>\r\n                                     " +
"       <td>\r\n                                                <i></i>\r\n        " +
"                                    </td>\r\n                                     " +
"   </tr>\r\n                                        <tr>\r\n                        " +
"                    <td>\r\n                                                <i></" +
"i>\r\n                                            </td>\r\n                       " +
"                     <td>\r\n                                                <i></" +
"i>\r\n                                            </td>\r\n                       " +
"                     <td>\r\n                                                <i></" +
"i>\r\n                                            </td>\r\n                       " +
"                     <td>\r\n                                                <i></" +
"i>\r\n                                            </td>\r\n                       " +
"                     <td>\r\n                                                <i></" +
"i>\r\n                                            </td>\r\n                       " +
"                     <td>\r\n                                                <i></" +
"i>\r\n                                            </td>\r\n                       " +
"                     <td>\r\n                                                <i></" +
"i>\r\n                                            </td>\r\n                       " +
"                 </tr>\r\n                                        <tr>\r\n" +
"                                            <td>\r\n                                                <i></i>\r\n                                            </td>\r\n" +
"                                            <td>\r\n                                                <i></i>\r\n                                            </td>\r\n" +
"                                            <td>\r\n                                                <i></i>\r\n                                            </td>\r\n" +
"                                            <td>\r\n                                                <i></i>\r\n                                            </td>\r\n" +
"                                            <td>\r\n                                                <i></i>\r\n                                            </td>\r\n" +
"                                            <td>\r\n                                                <i></i>\r\n                                            </td>\r\n" +
"                                            <td>\r\n                                                <i></i>\r\n                                            </td>\r\n" +
"                       " +
"                 </tr>\r\n                                        <tr>\r\n                   " +
"                         <td>\r\n                                                <i></i>\r\n                " +
"                            </td>\r\n                                            <td>\r\n           " +
"                                     <i></i>\r\n                                  " +
"          </td>\r\n                                            <td>\r\n               " +
"                                 <i></i>\r\n                                        " +
"    </td>\r\n                                        </tr>\r\n                                    " +
"</table>\r\n\r\n                                </div><!--inner_calender-->\r\n      " +
"                      </div><!--calender_block-->\r\n\r\n\r\n                  " +
"          <div");

WriteLiteral(" class=\"list_events_days\"");

WriteLiteral(">\r\n                                <ul");

WriteLiteral(" class=\"list_da\"");

WriteLiteral(">\r\n                                    <li>\r\n                                    " +
"    <a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" onclick=\"right_left_cal(\'1\')\"");

WriteLiteral(">\r\n                                            <h3>");

            
            #line 288 "taqweem_melady.cshtml"
                                           Write(Model.Lang == "ar" ? " 1 يناير " : " 1 January  ");

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n                                            <span></span>\r\n         " +
"                                </a>\r\n                                    </li" +
">\r\n                                    <li>\r\n                                  " +
"      <a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" onclick=\"right_left_cal(\'2\')\"");

WriteLiteral(">\r\n                                            <h3>");

            
            #line 294 "taqweem_melady.cshtml"
                                           Write(Model.Lang == "ar" ? " 2 فبراير" : " 2 February ");

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n                                            <span></span>\r\n         " +
"                                </a>\r\n                                    </li" +
">\r\n                                    <li>\r\n                                  " +
"      <a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" onclick=\"right_left_cal(\'3\')\"");

WriteLiteral(">\r\n                                            <h3>");

            
            #line 300 "taqweem_melady.cshtml"
                                           Write(Model.Lang == "ar" ? " 3 مارس " : " 3 March ");

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n                                            <span></span>\r\n         " +
"                                </a>\r\n                                    </li" +
">\r\n                                    <li>\r\n                                  " +
"      <a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" onclick=\"right_left_cal(\'4\')\"");

WriteLiteral(">\r\n                                            <h3>");

            
            #line 306 "taqweem_melady.cshtml"
                                           Write(Model.Lang == "ar" ? " 4 ابريل " : " 4 April ");

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n                                            <span></span>\r\n         " +
"                                </a>\r\n                                    </li" +
">\r\n                                    <li>\r\n                                  " +
"      <a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" onclick=\"right_left_cal(\'5\')\"");

WriteLiteral(">\r\n                                            <h3>");

            
            #line 312 "taqweem_melady.cshtml"
                                           Write(Model.Lang == "ar" ? " 5 مايو " : " 5 May ");

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n                                            <span></span>\r\n         " +
"                                </a>\r\n                                    </li" +
">\r\n                                    <li>\r\n                                  " +
"      <a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" onclick=\"right_left_cal(\'6\')\"");

WriteLiteral(">\r\n                                            <h3>");

            
            #line 318 "taqweem_melady.cshtml"
                                           Write(Model.Lang == "ar" ? " 6 يونيو " : " 6 June ");

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n                                            <span></span>\r\n         " +
"                                </a>\r\n                                    </li" +
">\r\n                                    <li>\r\n                                  " +
"      <a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" onclick=\"right_left_cal(\'7\')\"");

WriteLiteral(">\r\n                                            <h3>");

            
            #line 324 "taqweem_melady.cshtml"
                                           Write(Model.Lang == "ar" ? " 7 يوليو " : " 7 July ");

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n                                            <span></span>\r\n         " +
"                                </a>\r\n                                    </li" +
">\r\n                                    <li>\r\n                                  " +
"      <a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" onclick=\"right_left_cal(\'8\')\"");

WriteLiteral(">\r\n                                            <h3>");

            
            #line 330 "taqweem_melady.cshtml"
                                           Write(Model.Lang == "ar" ? " 8 أغسطس " : " 8 August ");

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n                                            <span></span>\r\n         " +
"                                </a>\r\n                                    </li" +
">\r\n                                    <li>\r\n                                  " +
"      <a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" onclick=\"right_left_cal(\'9\')\"");

WriteLiteral(">\r\n                                            <h3>");

            
            #line 336 "taqweem_melady.cshtml"
                                           Write(Model.Lang == "ar" ? " 9 سبتمبر " : " 9 September ");

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n                                            <span></span>\r\n         " +
"                                </a>\r\n                                    </li" +
">\r\n                                    <li>\r\n                                  " +
"      <a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" onclick=\"right_left_cal(\'10\')\"");

WriteLiteral(">\r\n                                            <h3>");

            
            #line 342 "taqweem_melady.cshtml"
                                           Write(Model.Lang == "ar" ? " 10 أكتوبر " : " 10 October ");

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n                                            <span></span>\r\n         " +
"                                </a>\r\n                                    </li" +
">\r\n                                    <li>\r\n                                  " +
"      <a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" onclick=\"right_left_cal(\'11\')\"");

WriteLiteral(">\r\n                                            <h3>");

            
            #line 348 "taqweem_melady.cshtml"
                                           Write(Model.Lang == "ar" ? " 11 نوفمبر " : " 11 November ");

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n                                            <span></span>\r\n         " +
"                                </a>\r\n                                    </li" +
">\r\n                                    <li>\r\n                                  " +
"      <a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" onclick=\"right_left_cal(\'12\')\"");

WriteLiteral(">\r\n                                            <h3>");

            
            #line 354 "taqweem_melady.cshtml"
                                           Write(Model.Lang == "ar" ? " 12 ديسمبر " : " 12 December ");

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n                                            <span></span>\r\n       " +
"                                  </a>\r\n                                    </" +
"li>\r\n                                </ul><!--list_da-->\r\n\r\n                 " +
"               <div");

WriteLiteral(" class=\"nums_events\"");

WriteLiteral(">\r\n                                </div><!--nums_events-->\r\n                 " +
"           </div><!--list_events_days-->\r\n\r\n\r\n                        </div" +
"><!--calender-->\r\n                    </div><!--inner_block_shared-->\r\n\r\n    " +
"            </div><!--middle_in-->\r\n            </div><!--site_wide-->\r\n       " +
" </div> <!--middle_list-->\r\n\r\n\r\n        <div");

WriteLiteral(" class=\"inet_footer wow fadeIn\"");

WriteLiteral(">\r\n            <h1>\r\n                <a");

WriteLiteral(" target=\"_blank\"");

WriteLiteral(" href=\"hybrid:Link?http://www.vendor.example/\"");

WriteLiteral(" title=\"\"");

WriteLiteral(">Demo<span>Code</span>Studio</a>\r\n            </h1>\r\n        </div>\r\n\r\n\r\n " +
"       <div");

WriteLiteral(" class=\"side_menu\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"side_bar\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"close_side\"");

WriteLiteral(">\r\n                    <img");

WriteLiteral(" src=\"img/hidr2.png\"");

WriteLiteral(">\r\n                </div><!--close_side-->\r\n\r\n                <div");

WriteLiteral(" class=\"list_menu_side\"");

WriteLiteral(">\r\n                    <ul");

WriteLiteral(" class=\"list_links_side\"");

WriteLiteral(">\r\n                        <li>\r\n                            <a");

WriteLiteral(" class=\"active_sids\"");

WriteLiteral(" href=\"hybrid:taqweem_melady\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq.png\"");

WriteLiteral(">\r\n                                <h2>");

            
            #line 432 "taqweem_melady.cshtml"
                               Write(Model.Lang == "ar" ? "التقويم الميلادى" : "Gregorian calendar");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n  " +
"                      <li>\r\n                            <a");

WriteLiteral(" href=\"hybrid:taqweem_qamary\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq2.png\"");

WriteLiteral(">\r\n                                <h2>");

            
            #line 441 "taqweem_melady.cshtml"
                               Write(Model.Lang == "ar" ? "التقويم الهجري القمري" : "Lunar Hijri calendar");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n  " +
"                      <li>\r\n                            <a");

WriteLiteral(" href=\"hybrid:taqweem_shamsy\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq3.png\"");

WriteLiteral(">\r\n                                <h2>");

            
            #line 450 "taqweem_melady.cshtml"
                               Write(Model.Lang == "ar" ? "التقويم الهجري الشمسي" : "Solar Hijri calendar");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n  " +
"                      <li>\r\n                            <a");

WriteLiteral(" href=\"hybrid:wladt_ahla\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq4.png\"");

WriteLiteral(">\r\n                                <h2>");

            
            #line 459 "taqweem_melady.cshtml"
                               Write(Model.Lang == "ar" ? "ولادة الأهلة" : "Crescents’ birth");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n  " +
"                      <li>\r\n                            <a");

WriteLiteral(" href=\"hybrid:ahdath_falakia\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq5.png\"");

WriteLiteral(">\r\n                                <h2");

WriteLiteral(" id=\"YearMenu\"");

WriteLiteral(">");

            
            #line 468 "taqweem_melady.cshtml"
                                                     Write(Model.Lang == "ar" ? "الأحداث الفلكية لعام " : "Astronomical events for ");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n  " +
"                      <li>\r\n                            <a");

WriteLiteral(" href=\"hybrid:ta7weel_tawarekh\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq6.png\"");

WriteLiteral(">\r\n                                <h2>");

            
            #line 477 "taqweem_melady.cshtml"
                               Write(Model.Lang == "ar" ? "تحويل التواريخ" : "Date converter");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n  " +
"                      <li>\r\n                            <a");

WriteLiteral(" href=\"hybrid:tazakar_mawa3ed\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq7.png\"");

WriteLiteral(">\r\n                                <h2>");

            
            #line 486 "taqweem_melady.cshtml"
                               Write(Model.Lang == "ar" ? "تذكير المواعيد" : "Dates reminder");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n  " +
"                      <li>\r\n                            <a");

WriteLiteral(" href=\"hybrid:tawareekh_mohma\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq8.png\"");

WriteLiteral(">\r\n                                <h2>");

            
            #line 495 "taqweem_melady.cshtml"
                               Write(Model.Lang == "ar" ? "تواريخ مهمة" : "Important dates");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n  " +
"                      <li>\r\n                            <a");

WriteLiteral(" href=\"hybrid:fesol_sana\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq9.png\"");

WriteLiteral(">\r\n                                <h2>");

            
            #line 504 "taqweem_melady.cshtml"
                               Write(Model.Lang == "ar" ? "فصول السنة والأنواء" : "Seasons and year");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n   " +
"                 </ul>\r\n                </div><!--list_menu_side-->\r\n\r\n       " +
"     </div><!--side_bar-->\r\n        </div><!--panel-->\r\n\r\n        <div");

WriteLiteral(" class=\"close_side_menu\"");

WriteLiteral("></div>\r\n\r\n    </div><!--___website_container___-->\r\n\r\n\r\n    <script");

WriteLiteral(" src=\"js/index.js\"");

WriteLiteral("></script>\r\n\r\n\r\n</body>\r\n\r\n</html>");

        }
    }

    public abstract class taqweem_meladyBase
    {
        private System.IO.TextWriter __razor_writer;

        public abstract void Execute();

        public string GenerateString()
        {
            using (var writer = new System.IO.StringWriter())
            {
                Generate(writer);
                return writer.ToString();
            }
        }

        public void Generate(System.IO.TextWriter writer)
        {
            __razor_writer = writer;
            Execute();
            __razor_writer = null;
        }

        protected void WriteLiteral(string value)
        {
            __razor_writer.Write(value);
        }

        protected static void WriteLiteralTo(System.IO.TextWriter writer, string value)
        {
            writer.Write(value);
        }

        protected void Write(object value)
        {
            WriteTo(__razor_writer, value);
        }

        protected static void WriteTo(System.IO.TextWriter writer, object value)
        {
            if (value == null)
                return;

            var action = value as System.Action<System.IO.TextWriter>;
            if (action != null)
            {
                action(writer);
                return;
            }

            writer.Write(System.Net.WebUtility.HtmlEncode(value.ToString()));
        }

        protected void WriteAttribute(string name, string prefix, string suffix, params System.Tuple<string, object, bool>[] values)
        {
            WriteAttributeTo(__razor_writer, name, prefix, suffix, values);
        }

        protected static void WriteAttributeTo(System.IO.TextWriter writer, string name, string prefix, string suffix, params System.Tuple<string, object, bool>[] values)
        {
            if (values.Length == 0)
            {
                writer.Write(prefix);
                writer.Write(suffix);
                return;
            }

            bool first = true;
            bool wroteSomething = false;
            for (int i = 0; i < values.Length; i++)
            {
                var part = values[i];
                string separator = part.Item1;
                object value = part.Item2;
                bool isLiteral = part.Item3;

                if (value == null)
                    continue;

                string text;
                bool? flag = value as bool?;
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
                    text = value as string;
                }

                if (first)
                {
                    writer.Write(prefix);
                    first = false;
                }
                else
                {
                    writer.Write(separator);
                }

                if (isLiteral)
                    writer.Write(text ?? value);
                else
                    WriteTo(writer, text ?? value);

                wroteSomething = true;
            }

            if (wroteSomething)
                writer.Write(suffix);
        }
    }
}
#pragma warning restore 1591
