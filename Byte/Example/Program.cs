/*
 * Sets the interface language to English, prints one localized message, builds a page from the
 * inline JSON, changes one field and prints the page's client JSON, and then prints a help link
 * for the documentation.
 */
using System;
using System.Globalization;
using Byte.CommonResources;
using Byte.ORM;
using Newtonsoft.Json;

namespace Example
{
    static class Program
    {
        const string PageJson = @"{
  ""id"": ""card"",
  ""caption"": ""Card"",
  ""Controls"": [
    { ""controltype"": ""form"", ""id"": ""main"", ""Controls"": [
      { ""controltype"": ""dxTextBox"", ""id"": ""name"", ""caption"": ""Name"", ""value"": ""Moscow"" } ] } ]
}";

        static void Main()
        {
            Languages.InitUICulture(CultureInfo.GetCultureInfo("en-US"));

            Console.WriteLine(string.Format(Res_CommonResources.File_0_NotFound, "card.json"));

            WebPage page = WebPage.CreateWebPage(PageJson, null);
            // SetValue replaces the "Moscow" value that the JSON gave the control with id "name",
            // before the page is serialized.
            page.SetValue("name", "Saint Petersburg");
            Console.WriteLine(JsonConvert.SerializeObject(page.GetJsonControl2(), Formatting.Indented));

            Console.WriteLine(WikiConstants.GetURL(WikiConstants.ТипСправки.Документация, WikiConstants.HelpВерсия, "manual/html"));
        }
    }
}
