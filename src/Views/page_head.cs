namespace CalendarAndroid.Views
{
    using System;

    /// <summary>
    /// Partial view: the start of a page's head, with the style sheets of the page's language and
    /// the two jQuery scripts; the page adds its own script and closes the head.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "4.7.10.22")]
    public class page_head : ahdath_falakia_monthesBase
    {
        public string Lang { get; set; }

        public override void Execute()
        {
            string folder = Lang == "ar" ? "Ar" : "En";
            WriteLiteral("<!DOCTYPE html>\r\n<html lang=\"en\" class=\"no-js\">\r\n<head>\r\n    <meta charset=\"UTF-8\" />\r\n" +
                "    <meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\">\r\n" +
                "    <meta name=\"viewport\" content=\"width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-scalable=no\" />\r\n" +
                "    <title>index.html</title>\r\n\r\n");
            foreach (string sheet in new[] { "index", "reset", "text", "font-awesome", "animate", "responsive" })
            {
                WriteLiteral("    <link rel=\"stylesheet\" type=\"text/css\" href=\"" + folder + "/css/" + sheet + ".css\" media=\"all\" />\r\n");
            }
            WriteLiteral("    <script src=\"js/jquery-3.1.1.min.js\"></script>\r\n" +
                "    <script src=\"js/jquery-migrate-1.2.1.min.js\"></script>\r\n");
        }
    }
}
