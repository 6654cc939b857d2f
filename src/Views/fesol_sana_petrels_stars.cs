namespace CalendarAndroid.Views
{
    using System;
    
    using CalendarAndroid.Models;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "4.7.10.22")]
    public class fesol_sana_petrels_stars : fesol_sana_petrels_starsBase
    {
        
        public Model Model { get; set; }
        
        public override void Execute()
        {
WriteLiteral(@"<!DOCTYPE html>
<html");

WriteLiteral(" lang=\"en\"");

WriteLiteral(" class=\"no-js\"");

WriteLiteral(">\r\n<head>\r\n    <meta");

WriteLiteral(" charset=\"UTF-8\"");

WriteLiteral(" />\r\n    <meta");

WriteLiteral(" http-equiv=\"X-UA-Compatible\"");

WriteLiteral(" content=\"IE=edge\"");

WriteLiteral(">\r\n    <meta");

WriteLiteral(" name=\"viewport\"");

WriteLiteral(" content=\"width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1" +
".0, user-scalable=no\"");

WriteLiteral(" />\r\n    <title>index.html</title>\r\n");

            
            #line 11 "..\..\Views\fesol_sana_petrels_stars.cshtml"
      
    if (Model.Lang == "ar"){
            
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

WriteLiteral("    <!--_____pop_up______-->\r\n");

WriteLiteral("        <link");

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" type=\"text/css\"");

WriteLiteral(" href=\"Ar/css/component_pop.css\"");

WriteLiteral(" />\r\n");

WriteLiteral("    <!--_____pop_up______-->\r\n");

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

            
            #line 28 "..\..\Views\fesol_sana_petrels_stars.cshtml"
    }else{
            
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

WriteLiteral("    <!--_____pop_up______-->\r\n");

WriteLiteral("        <link");

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" type=\"text/css\"");

WriteLiteral(" href=\"En/css/component_pop.css\"");

WriteLiteral(" />\r\n");

WriteLiteral("    <!--_____pop_up______-->\r\n");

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

            
            #line 42 "..\..\Views\fesol_sana_petrels_stars.cshtml"
    }
            
            #line default
            #line hidden
WriteLiteral("    <script");

WriteLiteral(" src=\"js/jquery-3.1.1.min.js\"");

WriteLiteral("></script>\r\n    <script");

WriteLiteral(" src=\"js/jquery-migrate-1.2.1.min.js\"");

WriteLiteral("></script>\r\n\r\n    <script>\r\n        $(document).ready(function () {\r\n            var Petre" +
"lId = document.getElementById(\"PetrelId\").value;\r\n            var Lang = document" +
".getElementById(\"Lang\").value;\r\n            var content = document.getElementsByC" +
"lassName(\"list_feso_table\")[0].lastElementChild.innerHTML;\r\n            document." +
"getElementsByClassName(\"list_feso_table\")[0].lastElementChild.innerHTML = \"\";\r\n " +
"           $.ajax({\r\n                type: \"GET\",\r\n                url: \'http://www.c" +
"alendar-service.example/webService/Stars?PetrelId=\' + PetrelId + \'&lang=\' + Lang,\r\n              " +
"  error: function (xhr, status, error) {\r\n                    //do something about" +
" the error\r\n                    if (Lang == \"ar\") {\r\n                        docume" +
"nt.getElementById(\"net\").textContent = \"تعذر الاتصال بالإنترنت\";\r\n                 " +
"   }\r\n                    else { document.getElementById(\"net\").textContent = \"Net" +
"work Error\"; }\r\n                },\r\n                success: function (response, $" +
"Id) {\r\n                    //do something with response\r\n                    docum" +
"ent.getElementById(\"PetrelName\").textContent = response.PetrelName;\r\n               " +
"     document.getElementById(\"Duration\").textContent = response.Duration;\r\n        " +
"            $.each(response.Stars, function (i, data) {\r\n                        var" +
" li = document.createElement(\'li\');\r\n                        li.innerHTML = conten" +
"t;\r\n                        li.firstElementChild.textContent = data.StarName;\r\n    " +
"                    li.children[1].textContent = data.Start;\r\n                     " +
"   li.lastElementChild.firstElementChild.onclick = function () { StarDetails(d" +
"ata.StarId); };\r\n                        document.getElementsByClassName(\"list_f" +
"eso_table\")[0].appendChild(li);\r\n                    });\r\n                }\r\n     " +
"       });\r\n\r\n            //-----------------------------------\r\n\r\n            $.ajax" +
"({\r\n                type: \"GET\",\r\n                url: \'http://www.calendar-service.example/web" +
"Service/AstroEventsYear\',\r\n                error: function (xhr, status, error) {\r\n " +
"                   //do something about the error\r\n                },\r\n            " +
"    success: function (response, $Id) {\r\n                    //do something with r" +
"esponse\r\n                    document.getElementById(\'YearMenu\').textContent += res" +
"ponse;\r\n                }\r\n            });\r\n\r\n        });\r\n    </script>\r\n\r\n   " +
" <script>\r\n        function StarDetails(starId) {\r\n            SetPopup();\r\n       " +
"     var Lang = document.getElementById(\"Lang\").value;\r\n            $.ajax({\r\n       " +
"         type: \"GET\",\r\n                url: \'http://www.calendar-service.example/webService/StarDe" +
"tails/\' + starId + \'?lang=\' + Lang,\r\n                error: function (xhr, status, e" +
"rror) {\r\n                    //do something about the error\r\n                    " +
"if (Lang == \"ar\") {\r\n                        document.getElementById(\"note_details" +
"\").textContent = \"تعذر الاتصال بالإنترنت\";\r\n                    }\r\n                   " +
" else { document.getElementById(\"note_details\").textContent = \"Network Error\"; }\r\n " +
"               },\r\n                success: function (response, $Id) {\r\n              " +
"      //do something with response\r\n                    document.getElementById(\"no" +
"te_details\").textContent = \"\";\r\n                    response.Details.split(/\\r\\n|\\r|\\n/).forEach(function (line, i) {\r\n                        if (i > 0) { document.getElementById(\"note_details\").appendChild(document.createElement(\'br\')); }\r\n                        document.getElementById(\"note_details\").appendChild(document.createTextNode(line));\r\n                    });\r\n    " +
"            }\r\n            });\r\n        }\r\n\r\n        //---------------------------" +
"------\r\n\r\n        function SetPopup() {\r\n            $(\'div.md-modal\').addClass(" +
"\"md-show\");\r\n        }\r\n\r\n        //---------------------------------------\r\n\r\n " +
"       function closePopup() {\r\n            $(\'div.md-modal\').removeClass(\"md-sh" +
"ow\");\r\n        }\r\n    </script>\r\n</head>\r\n\r\n<body");

WriteAttribute("dir", " dir=\"", "\"", new System.Tuple<string, object, bool>[]{
new System.Tuple<string, object, bool>("", (Model.Lang == "ar" ? "rtl" : ""), false)});

WriteLiteral(" class=\"shta2_bg\"");

WriteLiteral(">\r\n\r\n    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"PetrelId\"");

WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{
new System.Tuple<string, object, bool>("", Model.Id, false)});

WriteLiteral(" />\r\n    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"Lang\"");

WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{
new System.Tuple<string, object, bool>("", Model.Lang, false)});

WriteLiteral(" />\r\n\r\n    <div");

WriteLiteral(" class=\"website_container\"");

WriteLiteral(" id=\"demo-page\"");

WriteLiteral(">\r\n\r\n        <!--________________content_pop_up________________________________-->" +
"\r\n\r\n        <div");

WriteLiteral(" class=\"md-modal md-effect-12\"");

WriteLiteral(" id=\"modal-12\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"md-content\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"form_edit\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"in_pop_up\"");

WriteLiteral(">\r\n                        <h2>");

            
            #line 151 "..\..\Views\fesol_sana_petrels_stars.cshtml"
                       Write(Model.Lang == "ar" ? "تفاصيل الملاحظه" : "Details of the note");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                        <p");

WriteLiteral(" id=\"note_details\"");

WriteLiteral(">\r\n                            \r\n                        </p>\r\n            " +
"        </div>\r\n                </div>\r\n            </div>\r\n            <butto" +
"n");

WriteLiteral(" class=\"md-close\"");

WriteLiteral(" onclick=\"closePopup();\"");

WriteLiteral("></button>\r\n        </div>\r\n        <!--________________content_pop_" +
"up________________________________-->\r\n\r\n        <div");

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

            
            #line 172 "..\..\Views\fesol_sana_petrels_stars.cshtml"
                               Write(Model.Lang == "ar" ? "فصول السنة والأنواء (" + Model.Name + ")" : "Season (" + Model.Name + ")");

            
            #line default
            #line hidden
WriteLiteral("</span></h2>\r\n            </div>\r\n\r\n            <div");

WriteLiteral(" class=\"left_sahm left_sahm_wide\"");

WriteLiteral(">\r\n                <a");

WriteAttribute("href", " href=\"", "\"", new System.Tuple<string, object, bool>[]{
new System.Tuple<string, object, bool>("", "hybrid:fesol_sana_petrels?seasonId=", true),
new System.Tuple<string, object, bool>("", Model.Text, false),
new System.Tuple<string, object, bool>("", "&seasonName=", true),
new System.Tuple<string, object, bool>("", Model.Name, false)});

WriteLiteral(">\r\n                    <img");

WriteAttribute("src", " src=\"", "\"", new System.Tuple<string, object, bool>[]{
new System.Tuple<string, object, bool>("", (Model.Lang == "ar" ? "img/sahm.png" : "En/img/sahm.png"), false)});

WriteLiteral(">\r\n                </a>\r\n            </div><!--right_menu-->\r\n        </div><" +
"!--head_top-->\r\n\r\n\r\n        <div");

WriteLiteral(" class=\"middle_block\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"site_wide\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"middle_in\"");

WriteLiteral(">\r\n\r\n                    <div");

WriteLiteral(" class=\"inner_block_shared\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"fesol_sana_block\"");

WriteLiteral(">\r\n\r\n                            <p");

WriteLiteral(" id=\"net\"");

WriteLiteral("></p>\r\n\r\n                            <div");

WriteLiteral(" class=\"owl-carousel1\"");

WriteLiteral(">\r\n                            \r\n                             <div");

WriteLiteral(" class=\"item\"");

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"title_fesol\"");

WriteLiteral(">\r\n                                                <h3");

WriteLiteral(" id=\"PetrelName\"");

WriteLiteral("></h3>\r\n                                                <h4><span");

WriteLiteral(" id=\"Duration\"");

WriteLiteral("></span><i>");

            
            #line 233 "..\..\Views\fesol_sana_petrels_stars.cshtml"
                                                                        Write(Model.Lang == "ar" ? "يوماً" : "Day");

            
            #line default
            #line hidden
WriteLiteral("</i></h4>\r\n                                            </div><!--title_calender-->" +
"\r\n                                            <div");

WriteLiteral(" class=\"table_fesol\"");

WriteLiteral(">\r\n                                             <ul");

WriteLiteral(" class=\"list_feso_table\"");

WriteLiteral(">\r\n                                                    <li>\r\n                      " +
"                                  <div>");

            
            #line 237 "..\..\Views\fesol_sana_petrels_stars.cshtml"
                                                                           Write(Model.Lang == "ar" ? "النجم" : "Star or Horoscope");

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n                                                        <div>");

            
            #line 238 "..\..\Views\fesol_sana_petrels_stars.cshtml"
                                                                         Write(Model.Lang == "ar" ? "بداية طلوعها" : "The beginning of sunrise");

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n                                                        <div>");

            
            #line 239 "..\..\Views\fesol_sana_petrels_stars.cshtml"
                                                                         Write(Model.Lang == "ar" ? "ملاحظات" : "Notes");

            
            #line default
            #line hidden
WriteLiteral(@"</div>
                                                    </li>
                                                    <li>
                                                        <div></div>
                                                        <div></div>
                                                        <div>
                                                                <button");

WriteLiteral(" class=\"md-trigger md-trigger2\"");

WriteLiteral(" data-modal=\"modal-12\"");

WriteLiteral(" onclick=\"StarDetails()\"");

WriteLiteral(">\r\n");

WriteLiteral("                                                                    ");

            
            #line 245 "..\..\Views\fesol_sana_petrels_stars.cshtml"
                                                                    Write(Model.Lang == "ar" ? "تفاصيل الملاحظة" : "Details of the note");

            
            #line default
            #line hidden
WriteLiteral(@"
                                                                </button>
                                                            </div>
                                                    </li>
                                                </ul>
                                            </div><!--table_fesol-->
                                        </div><!--item-->

                            </div><!--owl-carousel1-->

                        </div><!--fesol_sana_block-->
                    </div><!--inner_block_shared-->


                </div><!--middle_in-->
            </div><!--site_wide-->
        </div> <!--middle_list-->

        <div");

WriteLiteral(" class=\"inet_footer wow fadeIn\"");

WriteLiteral(@">
            <h1>
                <a target=""_blank"" href=""hybrid:Link?http://www.app-developer.example/"" title="""">Sample<span>Dev</span>Studio</a>
            </h1>
        </div>

        <div");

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

            
            #line 294 "..\..\Views\fesol_sana_petrels_stars.cshtml"
                               Write(Model.Lang == "ar" ? "التقويم الميلادى" : "Gregorian calendar");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n         " +
"               <li>\r\n                            <a");

WriteLiteral(" href=\"hybrid:taqweem_qamary\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq2.png\"");

WriteLiteral(">\r\n                                <h2>");

            
            #line 300 "..\..\Views\fesol_sana_petrels_stars.cshtml"
                               Write(Model.Lang == "ar" ? "التقويم الهجري القمري" : "Lunar Hijri calendar");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n         " +
"               <li>\r\n                            <a");

WriteLiteral(" href=\"hybrid:taqweem_shamsy\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq3.png\"");

WriteLiteral(">\r\n                                <h2>");

            
            #line 306 "..\..\Views\fesol_sana_petrels_stars.cshtml"
                               Write(Model.Lang == "ar" ? "التقويم الهجري الشمسي" : "Solar Hijri calendar");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n         " +
"               <li>\r\n                            <a");

WriteLiteral(" href=\"hybrid:wladt_ahla\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq4.png\"");

WriteLiteral(">\r\n                                <h2>");

            
            #line 312 "..\..\Views\fesol_sana_petrels_stars.cshtml"
                               Write(Model.Lang == "ar" ? "ولادة الأهلة" : "Crescents’ birth");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n         " +
"               <li>\r\n                            <a");

WriteLiteral(" href=\"hybrid:ahdath_falakia\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq5.png\"");

WriteLiteral(">\r\n                                <h2");

WriteLiteral(" id=\"YearMenu\"");

WriteLiteral(">");

            
            #line 318 "..\..\Views\fesol_sana_petrels_stars.cshtml"
                                                   Write(Model.Lang == "ar" ? "الأحداث الفلكية لعام " : "Astronomical events for ");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n         " +
"               <li>\r\n                            <a");

WriteLiteral(" href=\"hybrid:ta7weel_tawarekh\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq6.png\"");

WriteLiteral(">\r\n                                <h2>");

            
            #line 324 "..\..\Views\fesol_sana_petrels_stars.cshtml"
                               Write(Model.Lang == "ar" ? "تحويل التواريخ" : "Date converter");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n         " +
"               <li>\r\n                            <a");

WriteLiteral(" href=\"hybrid:tazakar_mawa3ed\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq7.png\"");

WriteLiteral(">\r\n                                <h2>");

            
            #line 330 "..\..\Views\fesol_sana_petrels_stars.cshtml"
                               Write(Model.Lang == "ar" ? "تذكير المواعيد" : "Dates reminder");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n         " +
"               <li>\r\n                            <a");

WriteLiteral(" href=\"hybrid:tawareekh_mohma\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq8.png\"");

WriteLiteral(">\r\n                                <h2>");

            
            #line 336 "..\..\Views\fesol_sana_petrels_stars.cshtml"
                               Write(Model.Lang == "ar" ? "تواريخ مهمة" : "Important dates");

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                            </a>\r\n                        </li>\r\n         " +
"               <li>\r\n                            <a");

WriteLiteral(" class=\"active_sids\"");

WriteLiteral(" href=\"hybrid:fesol_sana\"");

WriteLiteral(">\r\n                                <img");

WriteLiteral(" src=\"img/taq9.png\"");

WriteLiteral(">\r\n                                <h2>");

            
            #line 342 "..\..\Views\fesol_sana_petrels_stars.cshtml"
                               Write(Model.Lang == "ar" ? "فصول السنة والأنواء" : "Seasons and year");

            
            #line default
            #line hidden
WriteLiteral(@"</h2>
                            </a>
                        </li>
                    </ul>
                </div><!--list_menu_side-->

            </div><!--side_bar-->
        </div><!--panel-->

        <div");

WriteLiteral(" class=\"close_side_menu\"");

WriteLiteral("></div>\r\n\r\n        <div");

WriteLiteral(" class=\"md-overlay\"");

WriteLiteral("></div><!-- the overlay element -->\r\n    </div><!--___website_container___-->\r\n\r\n\r\n" +
"    <script");

WriteLiteral(" src=\"js/classie.js\"");

WriteLiteral("></script>\r\n    <script");

WriteLiteral(" src=\"js/modalEffects.js\"");

WriteLiteral("></script>\r\n\r\n\r\n\r\n    <script");

WriteLiteral(" src=\"js/index.js\"");

WriteLiteral(@"></script>


</body>

</html>");

        }
    }
    
    public abstract class fesol_sana_petrels_starsBase
    {
        
        private System.IO.TextWriter __razor_writer;
        
        public abstract void Execute();
        
        public string GenerateString()
        {
            using (System.IO.StringWriter writer = new System.IO.StringWriter())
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
            
            foreach (var item in values)
            {
                string itemPrefix = item.Item1;
                object value = item.Item2;
                bool isLiteral = item.Item3;
                
                if (value == null)
                    continue;
                
                string text;
                bool? boolValue = value as bool?;
                if (boolValue == true)
                {
                    text = name;
                }
                else if (boolValue == false)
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
                    writer.Write(itemPrefix);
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
