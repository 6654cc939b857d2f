namespace CalendarAndroid.Views
{
    using System;
    using System.Dynamic;
    using System.IO;
    using CalendarAndroid.Models;

    /// <summary>
    /// Class representing a Razor template.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "4.7.10.22")]
    public class ta7weel_tawarekh : ahdath_falakia_monthesBase
    {
#line hidden
        public CalendarAndroid.Models.Model Model {get; set;}

        /// <summary>
        /// Executes the compiled template.
        /// </summary>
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
            
            #line 12 "..\..\Views\ta7weel_tawarekh.cshtml"
            #line hidden
            #line 12 "..\..\Views\ta7weel_tawarekh.cshtml"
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
            WriteLiteral(" href=\"Ar/css/animate.css\"");
            WriteLiteral(" media=\"all\"");
            WriteLiteral(" />\r\n");
            WriteLiteral("        <link");
            WriteLiteral(" rel=\"stylesheet\"");
            WriteLiteral(" type=\"text/css\"");
            WriteLiteral(" href=\"Ar/css/responsive.css\"");
            WriteLiteral(" media=\"all\"");
            WriteLiteral(" />\r\n");
            
            #line 23 "..\..\Views\ta7weel_tawarekh.cshtml"
            #line hidden
            
            #line 23 "..\..\Views\ta7weel_tawarekh.cshtml"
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
            WriteLiteral(" href=\"En/css/animate.css\"");
            WriteLiteral(" media=\"all\"");
            WriteLiteral(" />\r\n");
            WriteLiteral("        <link");
            WriteLiteral(" rel=\"stylesheet\"");
            WriteLiteral(" type=\"text/css\"");
            WriteLiteral(" href=\"En/css/responsive.css\"");
            WriteLiteral(" media=\"all\"");
            WriteLiteral(" />\r\n");
            
            #line 33 "..\..\Views\ta7weel_tawarekh.cshtml"
            #line hidden
            
            #line 33 "..\..\Views\ta7weel_tawarekh.cshtml"
             }

            
            #line default
            #line hidden
            WriteLiteral("    <script");
            WriteLiteral(" src=\"js/jquery-3.1.1.min.js\"");
            WriteLiteral("></script>\r\n    <script");
            WriteLiteral(" src=\"js/jquery-migrate-1.2.1.min.js\"");
            WriteLiteral("></script>\r\n\r\n    <script>\r\n        $(document).ready(function () {\r\n            $.ajax({\r" +
            "\n                type: \"GET\",\r\n                url: \'http://www.calendar-service.example/webService/Astr" +
            "oEventsYear\',\r\n                error: function (xhr, status, error) {\r\n                  " +
            "  //do something about the error\r\n                },\r\n                success: fu" +
            "nction (response, $Id) {\r\n                    //do something with response\r\n         " +
            "           document.getElementById(\'YearMenu\').textContent += response;\r\n            " +
            "    }\r\n            });\r\n        });\r\n    </script>\r\n</head>\r\n\r\n\r\n<body");
            WriteAttribute("dir", " dir=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (Model.Lang == "ar" ? "rtl" : ""), false)});
            WriteLiteral(" class=\"bg_tareekh\"");
            WriteLiteral(">\r\n\r\n    <div");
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
            WriteLiteral(" class=\"tawareekh\"");
            WriteLiteral("><span>");
            
            #line 59 "..\..\Views\ta7weel_tawarekh.cshtml"
                Write(Model.Lang == "ar" ? "تحويل التواريخ" : "Date converter");

            
            #line default
            #line hidden
            WriteLiteral("</span></h2>\r\n            </div>\r\n\r\n            <div");
            WriteLiteral(" class=\"left_sahm left_sahm_wide\"");
            WriteLiteral(">\r\n                <a");
            WriteAttribute("href", " href=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", "hybrid:index_inner?", true), System.Tuple.Create<string, object, bool>("", Model.Lang, false)});
            WriteLiteral(">\r\n                    <img");
            WriteAttribute("src", " src=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (Model.Lang == "ar" ? "img/sahm.png" : "En/img/sahm.png"), false)});
            WriteLiteral(">\r\n                </a>\r\n            </div><!--right_menu-->\r\n        </div>" +
            "<!--head_top-->\r\n\r\n\r\n        <div");
            WriteLiteral(" class=\"middle_block\"");
            WriteLiteral(">\r\n            <div");
            WriteLiteral(" class=\"site_wide\"");
            WriteLiteral(">\r\n                <div");
            WriteLiteral(" class=\"middle_in\"");
            WriteLiteral(">\r\n                \r\n                <div");
            WriteLiteral(" class=\"inner_block_shared\"");
            WriteLiteral(">\r\n                   \r\n                    <div");
            WriteLiteral(" class=\"boxes_tawareekh box_popup\"");
            WriteLiteral(">\r\n                        <h2");
            WriteLiteral(" class=\"melady\"");
            WriteLiteral("><span>");
            
            #line 79 "..\..\Views\ta7weel_tawarekh.cshtml"
                              Write(Model.Lang == "ar" ? "الميلادي" : "Gregorian");

            
            #line default
            #line hidden
            WriteLiteral("</span></h2>\r\n\r\n                        <form");
            WriteLiteral(" action=\"hybrid:ta7weel_tawarekh_form_melady?\"");
            WriteLiteral(">\r\n                            <ul");
            WriteLiteral(" class=\"list_tawareekh\"");
            WriteLiteral(">\r\n                                <li>\r\n                                    <inp" +
            "ut");
            WriteLiteral(" class=\"tareekh_input\"");
            WriteLiteral(" id=\"melady_day_num\"");
            WriteLiteral(" type=\"number\"");
            WriteLiteral(" name=\"day\"");
            WriteAttribute("placeholder", " placeholder=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (Model.Lang == "ar" ? "يوم" : "Day"), false)});
            WriteLiteral(">\r\n                                    <h3");
            WriteLiteral(" id=\"melady_day_name\"");
            WriteLiteral(" style=\"display:none\"");
            WriteLiteral("></h3>\r\n                                </li>\r\n                                <" +
            "li>\r\n                                    <input");
            WriteLiteral(" class=\"tareekh_input\"");
            WriteLiteral(" id=\"melady_month_num\"");
            WriteLiteral(" type=\"number\"");
            WriteLiteral(" name=\"month\"");
            WriteAttribute("placeholder", " placeholder=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (Model.Lang == "ar" ? "شهر" : "Month"), false)});
            WriteLiteral(">\r\n                                    <h3");
            WriteLiteral(" id=\"melady_month_name\"");
            WriteLiteral(" style=\"display:none\"");
            WriteLiteral("></h3>\r\n                                </li>\r\n                                <" +
            "li>\r\n                                    <input");
            WriteLiteral(" class=\"tareekh_input\"");
            WriteLiteral(" id=\"melady_year\"");
            WriteLiteral(" type=\"number\"");
            WriteLiteral(" name=\"year\"");
            WriteAttribute("placeholder", " placeholder=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (Model.Lang == "ar" ? "سنة" : "Year"), false)});
            WriteLiteral(@">
                                </li>
                            </ul>
                          </form>

                    </div><!--boxes_tawareekh-->
                    
                    <div class=""link_red"">
                        <a href=""#"" onclick=""submitMeladyForm()"">");
            
            #line 99 "..\..\Views\ta7weel_tawarekh.cshtml"
                                                             Write(Model.Lang == "ar" ? "تحويل" : "Convert");

            
            #line default
            #line hidden
            WriteLiteral("</a>\r\n                    </div><!--link_red-->\r\n                    \r\n" +
            "                    <script>\r\n                        function submitMeladyFo" +
            "rm() {\r\n                            var form = document.forms[0];\r\n                 " +
            "           var day = form.day.value;\r\n                            var month = form.m" +
            "onth.value;\r\n                            var year = form.year.value;\r\n               " +
            "             if (day > 0 && day < 32 && month > 0 && month < 13 && year > 0 && year <= 99" +
            "99) {\r\n                                form.submit();\r\n                            }\r\n      " +
            "                      else { location.href = \"hybrid:ta7weel_tawarekh_form_error?\"; }\r\n   " +
            "                     }\r\n                        function SetMeladyConvertDateText(day_" +
            "name, melady_month_name, qamary_day_num, qamary_month_name, qamary_month_num, qamary_year" +
            ", shamsy_day_num, shamsy_month_name, shamsy_month_num, shamsy_year) {\r\n               " +
            "             document.getElementById(\"melady_day_name\").textContent = day_name;\r\n     " +
            "                       document.getElementById(\"melady_day_name\").style.display = \"\";\r\n  " +
            "                          document.getElementById(\"melady_month_name\").textContent = mel" +
            "ady_month_name;\r\n                            document.getElementById(\"melady_month_name" +
            "\").style.display = \"\";\r\n\r\n                            document.getElementById(\"qamary_" +
            "day_name\").textContent = day_name;\r\n                            document.getElementById(" +
            "\"qamary_day_name\").style.display = \"\";\r\n                            document.getElement" +
            "ById(\"qamary_day_num\").value = qamary_day_num;\r\n                            document.get" +
            "ElementById(\"qamary_month_name\").textContent = qamary_month_name;\r\n                  " +
            "          document.getElementById(\"qamary_month_name\").style.display = \"\";\r\n            " +
            "                document.getElementById(\"qamary_month_num\").value = qamary_month_num;\r" +
            "\n                            document.getElementById(\"qamary_year\").value = qamary_year;" +
            "\r\n\r\n                            document.getElementById(\"shamsy_day_name\").textContent " +
            "= day_name;\r\n                            document.getElementById(\"shamsy_day_name\").styl" +
            "e.display = \"\";\r\n                            document.getElementById(\"shamsy_day_num\").v" +
            "alue = shamsy_day_num;\r\n                            document.getElementById(\"shamsy_month_" +
            "name\").textContent = shamsy_month_name;\r\n                            document.getElement" +
            "ById(\"shamsy_month_name\").style.display = \"\";\r\n                            document.get" +
            "ElementById(\"shamsy_month_num\").value = shamsy_month_num;\r\n                            do" +
            "cument.getElementById(\"shamsy_year\").value = shamsy_year;\r\n                        }\r\n   " +
            "                  </script>\r\n                    \r\n                    <div");
            WriteLiteral(" class=\"boxes_tawareekh\"");
            WriteLiteral(">\r\n                        <h2");
            WriteLiteral(" class=\"qamary\"");
            WriteLiteral("><span>");
            
            #line 145 "..\..\Views\ta7weel_tawarekh.cshtml"
                             Write(Model.Lang == "ar" ? "الهجري القمري" : "Lunar Hijri");

            
            #line default
            #line hidden
            WriteLiteral("</span></h2>\r\n\r\n                        <form");
            WriteLiteral(" action=\"hybrid:ta7weel_tawarekh_form_qamary?\"");
            WriteLiteral(">\r\n                            <ul");
            WriteLiteral(" class=\"list_tawareekh\"");
            WriteLiteral(">\r\n                                <li>\r\n                                    <inp" +
            "ut");
            WriteLiteral(" class=\"tareekh_input\"");
            WriteLiteral(" id=\"qamary_day_num\"");
            WriteLiteral(" type=\"number\"");
            WriteLiteral(" name=\"day\"");
            WriteAttribute("placeholder", " placeholder=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (Model.Lang == "ar" ? "يوم" : "Day"), false)});
            WriteLiteral(">\r\n                                    <h3");
            WriteLiteral(" id=\"qamary_day_name\"");
            WriteLiteral(" style=\"display:none\"");
            WriteLiteral("></h3>\r\n                                </li>\r\n                                <" +
            "li>\r\n                                    <input");
            WriteLiteral(" class=\"tareekh_input\"");
            WriteLiteral(" id=\"qamary_month_num\"");
            WriteLiteral(" type=\"number\"");
            WriteLiteral(" name=\"month\"");
            WriteAttribute("placeholder", " placeholder=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (Model.Lang == "ar" ? "شهر" : "Month"), false)});
            WriteLiteral(">\r\n                                    <h3");
            WriteLiteral(" id=\"qamary_month_name\"");
            WriteLiteral(" style=\"display:none\"");
            WriteLiteral("></h3>\r\n                                </li>\r\n                                <" +
            "li>\r\n                                    <input");
            WriteLiteral(" class=\"tareekh_input\"");
            WriteLiteral(" id=\"qamary_year\"");
            WriteLiteral(" type=\"number\"");
            WriteLiteral(" name=\"year\"");
            WriteAttribute("placeholder", " placeholder=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (Model.Lang == "ar" ? "سنة" : "Year"), false)});
            WriteLiteral(">\r\n                                </li>\r\n\r\n                                ");
            WriteLiteral(@"
                            </ul>
                        </form>
                     </div><!--boxes_tawareekh-->

                    <div class=""link_red"">
                        <a href=""#"" onclick=""submitQamaryForm()"">");
            
            #line 165 "..\..\Views\ta7weel_tawarekh.cshtml"
                                                              Write(Model.Lang == "ar" ? "تحويل" : "Convert");

            
            #line default
            #line hidden
            WriteLiteral(@"</a>
                    </div><!--link_red-->

                    <script>
                        function submitQamaryForm() {
                            var form = document.forms[1];
                            var day = form.day.value;
                            var month = form.month.value;
                            var year = form.year.value;
                            if (day > 0 && day < 32 && month > 0 && month < 13 && year > 0 && year <= 9999) {
                                form.submit();
                            }
                            else { location.href = ""hybrid:ta7weel_tawarekh_form_error?""; }
                        }
                        function SetQamaryConvertDateText(day_name, melady_day_num, melady_month_name, melady_month_num, melady_year, qamary_month_name, shamsy_day_num, shamsy_month_name, shamsy_month_num, shamsy_year) {
                            document.getElementById(""melady_day_name"").textContent = day_name;
                            document.getElementById(""melady_day_name"").style.display = """";
                            document.getElementById(""melady_day_num"").value = melady_day_num;
                            document.getElementById(""melady_month_name"").textContent = melady_month_name;
                            document.getElementById(""melady_month_name"").style.display = """";
                            document.getElementById(""melady_month_num"").value = me");
            WriteLiteral(@"lady_month_num;
                            document.getElementById(""melady_year"").value = melady_year;

                            document.getElementById(""qamary_day_name"").textContent = day_name;
                            document.getElementById(""qamary_day_name"").style.display = """";
                            document.getElementById(""qamary_month_name"").textContent = qamary_month_name;
                            document.getElementById(""qamary_month_name"").style.display = """";

                            document.getElementById(""shamsy_day_name"").textContent = day_name;
                            document.getElementById(""shamsy_day_name"").style.display = """";
                            document.getElementById(""shamsy_day_num"").value = shamsy_day_num;
                            document.getElementById(""shamsy_month_name"").textContent = shamsy_month_name;
                            document.getElementById(""shamsy_month_name"").style.display = """";
                            document.getElementById(""shamsy_month_num"").value = shamsy_month_num;
            ");
            WriteLiteral(@"                document.getElementById(""shamsy_year"").value = shamsy_year;
                        }
                    </script>
                    
                    <div");
            WriteLiteral(" class=\"boxes_tawareekh\"");
            WriteLiteral(">\r\n                        <h2");
            WriteLiteral(" class=\"shamsy\"");
            WriteLiteral("><span>");
            
            #line 191 "..\..\Views\ta7weel_tawarekh.cshtml"
                              Write(Model.Lang == "ar" ? "الهجري الشمسي" : "Solar Hijri");

            
            #line default
            #line hidden
            WriteLiteral("</span></h2>\r\n\r\n                        <form");
            WriteLiteral(" action=\"hybrid:ta7weel_tawarekh_form_shamsy?\"");
            WriteLiteral(">\r\n                            <ul");
            WriteLiteral(" class=\"list_tawareekh\"");
            WriteLiteral(">\r\n                                <li>\r\n                                    <inp" +
            "ut");
            WriteLiteral(" class=\"tareekh_input\"");
            WriteLiteral(" id=\"shamsy_day_num\"");
            WriteLiteral(" type=\"number\"");
            WriteLiteral(" name=\"day\"");
            WriteAttribute("placeholder", " placeholder=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (Model.Lang == "ar" ? "يوم" : "Day"), false)});
            WriteLiteral(">\r\n                                    <h3");
            WriteLiteral(" id=\"shamsy_day_name\"");
            WriteLiteral(" style=\"display:none\"");
            WriteLiteral("></h3>\r\n                                </li>\r\n                                <" +
            "li>\r\n                                    <input");
            WriteLiteral(" class=\"tareekh_input\"");
            WriteLiteral(" id=\"shamsy_month_num\"");
            WriteLiteral(" type=\"number\"");
            WriteLiteral(" name=\"month\"");
            WriteAttribute("placeholder", " placeholder=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (Model.Lang == "ar" ? "شهر" : "Month"), false)});
            WriteLiteral(">\r\n                                    <h3");
            WriteLiteral(" id=\"shamsy_month_name\"");
            WriteLiteral(" style=\"display:none\"");
            WriteLiteral("></h3>\r\n                                </li>\r\n                                <" +
            "li>\r\n                                    <input");
            WriteLiteral(" class=\"tareekh_input\"");
            WriteLiteral(" id=\"shamsy_year\"");
            WriteLiteral(" type=\"number\"");
            WriteLiteral(" name=\"year\"");
            WriteAttribute("placeholder", " placeholder=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (Model.Lang == "ar" ? "سنة" : "Year"), false)});
            WriteLiteral(">\r\n                                </li>\r\n\r\n                                ");
            WriteLiteral(@"
                            </ul>
                        </form>
                   </div><!--boxes_tawareekh-->
                    
                    <div class=""link_red"">
                        <a href=""#"" onclick=""submitShamsyForm()"">");
            
            #line 211 "..\..\Views\ta7weel_tawarekh.cshtml"
                                                             Write(Model.Lang == "ar" ? "تحويل" : "Convert");

            
            #line default
            #line hidden
            WriteLiteral(@"</a>
                    </div><!--link_red-->

                    <script>
                        function submitShamsyForm() {
                            var form = document.forms[2];
                            var day = form.day.value;
                            var month = form.month.value;
                            var year = form.year.value;
                            if (day > 0 && day < 32 && month > 0 && month < 13 && year > 0 && year <= 9999) {
                                form.submit();
                            }
                            else { location.href = ""hybrid:ta7weel_tawarekh_form_error?""; }
                        }
                        function SetShamsyConvertDateText(day_name, melady_day_num, melady_month_name, melady_month_num, melady_year, qamary_day_num, qamary_month_name, qamary_month_num, qamary_year, shamsy_month_name) {
                            document.getElementById(""melady_day_name"").textContent = day_name;
                            document.getElementById(""melady_day_name"").style.display = """";
                            document.getElementById(""melady_day_num"").value = melady_day_num;
                            document.getElementById(""melady_month_name"").textContent = melady_month_name;
                            document.getElementById(""melady_month_name"").style.display = """";
                            document.getElementById(""melady_month_num"").value = me");
            WriteLiteral(@"lady_month_num;
                            document.getElementById(""melady_year"").value = melady_year;

                            document.getElementById(""qamary_day_name"").textContent = day_name;
                            document.getElementById(""qamary_day_name"").style.display = """";
                            document.getElementById(""qamary_day_num"").value = qamary_day_num;
                            document.getElementById(""qamary_month_name"").textContent = qamary_month_name;
                            document.getElementById(""qamary_month_name"").style.display = """";
                            document.getElementById(""qamary_month_num"").value = qamary_month_num;
                            document.getElementById(""qamary_year"").value = qamary_year;

                            document.getElementById(""shamsy_day_name"").textContent = day_name;
                            document.getElementById(""shamsy_day_name"").style.display = """";
                            document.getElementById(""shamsy_month_name"").textContent = shamsy_month_name;
                            document.getElementById(""shamsy_month_name"").style.display = """";
                        }
                    </script>
                    
               </div><!--inner_block_shared-->




                </div><!--middle_in-->
            </div><!--site_wide-->
        </div> <!--middle_list-->

        <div");
            WriteLiteral(" class=\"inet_footer wow fadeIn\"");
            WriteLiteral(">\r\n            <h1>\r\n                <a");
            WriteLiteral(" target=\"_blank\"");
            WriteLiteral(" href=\"hybrid:Link?http://www.app-vendor.example/\"");
            WriteLiteral(" title=\"\"");
            WriteLiteral(">Demo<span>App</span>Studio</a>\r\n            </h1>\r\n        </div>\r\n\r\n  " +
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
            
            #line 268 "..\..\Views\ta7weel_tawarekh.cshtml"
                               Write(Model.Lang == "ar" ? "التقويم الميلادى" : "Gregorian calendar");

            
            #line default
            #line hidden
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n   " +
            "                     <li>\r\n                            <a");
            WriteLiteral(" href=\"hybrid:taqweem_qamary\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq2.png\"");
            WriteLiteral(">\r\n                                <h2>");
            
            #line 275 "..\..\Views\ta7weel_tawarekh.cshtml"
                               Write(Model.Lang == "ar" ? "التقويم الهجري القمري" : "Lunar Hijri calendar");

            
            #line default
            #line hidden
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n   " +
            "                     <li>\r\n                            <a");
            WriteLiteral(" href=\"hybrid:taqweem_shamsy\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq3.png\"");
            WriteLiteral(">\r\n                                <h2>");
            
            #line 282 "..\..\Views\ta7weel_tawarekh.cshtml"
                               Write(Model.Lang == "ar" ? "التقويم الهجري الشمسي" : "Solar Hijri calendar");

            
            #line default
            #line hidden
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n   " +
            "                     <li>\r\n                            <a");
            WriteLiteral(" href=\"hybrid:wladt_ahla\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq4.png\"");
            WriteLiteral(">\r\n                                <h2>");
            
            #line 289 "..\..\Views\ta7weel_tawarekh.cshtml"
                               Write(Model.Lang == "ar" ? "ولادة الأهلة" : "Crescents’ birth");

            
            #line default
            #line hidden
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n   " +
            "                     <li>\r\n                            <a");
            WriteLiteral(" href=\"hybrid:ahdath_falakia\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq5.png\"");
            WriteLiteral(">\r\n                                <h2");
            WriteLiteral(" id=\"YearMenu\"");
            WriteLiteral(">");
            
            #line 296 "..\..\Views\ta7weel_tawarekh.cshtml"
                                      Write(Model.Lang == "ar" ? "الأحداث الفلكية لعام " : "Astronomical events for ");

            
            #line default
            #line hidden
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n   " +
            "                     <li>\r\n                            <a");
            WriteLiteral(" class=\"active_sids\"");
            WriteLiteral(" href=\"hybrid:ta7weel_tawarekh\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq6.png\"");
            WriteLiteral(">\r\n                                <h2>");
            
            #line 303 "..\..\Views\ta7weel_tawarekh.cshtml"
                               Write(Model.Lang == "ar" ? "تحويل التواريخ" : "Date converter");

            
            #line default
            #line hidden
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n   " +
            "                     <li>\r\n                            <a");
            WriteLiteral(" href=\"hybrid:tazakar_mawa3ed\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq7.png\"");
            WriteLiteral(">\r\n                                <h2>");
            
            #line 310 "..\..\Views\ta7weel_tawarekh.cshtml"
                               Write(Model.Lang == "ar" ? "تذكير المواعيد" : "Dates reminder");

            
            #line default
            #line hidden
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n   " +
            "                     <li>\r\n                            <a");
            WriteLiteral(" href=\"hybrid:tawareekh_mohma\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq8.png\"");
            WriteLiteral(">\r\n                                <h2>");
            
            #line 317 "..\..\Views\ta7weel_tawarekh.cshtml"
                               Write(Model.Lang == "ar" ? "تواريخ مهمة" : "Important dates");

            
            #line default
            #line hidden
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n   " +
            "                     <li>\r\n                            <a");
            WriteLiteral(" href=\"hybrid:fesol_sana\"");
            WriteLiteral(">\r\n                                <img");
            WriteLiteral(" src=\"img/taq9.png\"");
            WriteLiteral(">\r\n                                <h2>");
            
            #line 324 "..\..\Views\ta7weel_tawarekh.cshtml"
                               Write(Model.Lang == "ar" ? "فصول السنة والأنواء" : "Seasons and year");

            
            #line default
            #line hidden
            WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n   " +
            @"                 </ul>
                </div><!--list_menu_side-->

            </div><!--side_bar-->
        </div><!--panel-->

        <div");
            WriteLiteral(" class=\"close_side_menu\"");
            WriteLiteral("></div>\r\n\r\n    </div><!--___website_container___-->\r\n\r\n\r\n    <script");
            WriteLiteral(" src=\"js/index.js\"");
            WriteLiteral("></script>\r\n\r\n\r\n</body>\r\n\r\n</html>");
        }
    }
}
