namespace CalendarAndroid.Views
{
    using System;
    using CalendarAndroid.Models;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "4.7.10.22")]
    public class wladt_ahla_details : ahdath_falakia_monthesBase
    {
        public Model Model { get; set; }

        public override void Execute()
        {
            string Lang = Model.Lang;

            WriteLiteral(new page_head { Lang = Lang }.GenerateString());
            WriteLiteral("    <script>\r\n" +
                "        $(document).ready(function () {\r\n" +
                "            var Lang = document.getElementById(\"Lang\").value;\r\n" +
                "            var Id = document.getElementById(\"Id\").value;\r\n" +
                "            $.ajax({\r\n" +
                "                type: \"GET\",\r\n" +
                "                url: 'http://www.calendar-service.example/webService/CrescentDetails/' + Id + '?lang=' + Lang,\r\n" +
                "                error: function (xhr, status, error) {\r\n" +
                "                    document.getElementById(\"net\").innerHTML = Lang == \"ar\" ? \"تعذر الاتصال بالإنترنت\" : \"Network Error\";\r\n" +
                "                },\r\n" +
                "                success: function (response) {\r\n" +
                "                    document.getElementById(\"title\").textContent = response.Name;\r\n" +
                "                    document.getElementById(\"details\").textContent = response.Details;\r\n" +
                "                    // the shared text is the crescent's details\r\n" +
                "                    $(\".list_socials_blog a\").each(function () {\r\n" +
                "                        this.href += encodeURIComponent(response.Details);\r\n" +
                "                    });\r\n" +
                "                }\r\n" +
                "            });\r\n" +
                "        });\r\n" +
                "    </script>\r\n");
            WriteLiteral(new page_top { Lang = Lang, BodyClass = "bg_ahla", Title = Lang == "ar" ? "ولادة الأهلة" : "Crescents’ birth", Back = "hybrid:wladt_ahla" }.GenerateString());
            WriteLiteral("                        <input type=\"hidden\" id=\"Id\"");
            WriteAttribute("value", " value=\"", "\"", Tuple.Create<string, object, bool>("", Model.Id, false));
            WriteLiteral(" />\r\n" +
                "                        <p id=\"details\"></p>\r\n" +
                "                        <div class=\"socials_block\">\r\n" +
                "                            <ul class=\"list_socials_blog\">\r\n" +
                "                                <li><a class=\"facebook\" href=\"hybrid:ShareFacebook?text=\"><i class=\"fa fa-facebook\"></i></a></li>\r\n" +
                "                                <li><a class=\"twitter\" href=\"hybrid:ShareTwitter?text=\"><i class=\"fa fa-twitter\"></i></a></li>\r\n" +
                "                                <li><a class=\"whatsapp\" href=\"hybrid:ShareWhatsapp?text=\"><i class=\"fa fa-whatsapp\"></i></a></li>\r\n" +
                "                            </ul>\r\n" +
                "                        </div><!--socials_block-->\r\n\r\n");
            WriteLiteral(new page_end { Lang = Lang }.GenerateString());
        }
    }
}
