/*
 * Tests the web page model: building a page from JSON and sending it as client JSON, finding typed
 * controls, reading and writing exit-code values, and adding controls. It also tests context-menu
 * items with SVG icons, the SVG cache, and localization of {file#key} tags in form templates. The
 * first two tests share the page JSON below; the others write their files beside the test
 * assembly.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Byte.CommonResources;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CommonResources.Tests
{
    public class WebTests
    {
        /// <summary>
        /// ExitCodes lists the ids whose values GetExitCodesData and ApplyDataToControls read and
        /// write, in this order. Only the name field has a binding.
        /// </summary>
        const string PageJson = @"{ ""id"": ""card"", ""caption"": ""Card"", ""ExitCodes"": [ ""name"", ""city"" ],
  ""Controls"": [ { ""controltype"": ""form"", ""id"": ""main"", ""Controls"": [
    { ""controltype"": ""dxTextBox"", ""id"": ""name"", ""caption"": ""Name"", ""value"": ""Ann"", ""binding"": ""Person.Name"" },
    { ""controltype"": ""dxTextBox"", ""id"": ""city"", ""caption"": ""City"", ""value"": ""Moscow"" },
    { ""controltype"": ""dxDataGrid"", ""id"": ""grid"" },
    { ""controltype"": ""dxCheckBox"", ""id"": ""flag"" } ] },
  { ""controltype"": ""dxDropDownBox"", ""id"": ""box"", ""Controls"": [ { ""controltype"": ""dxDataGrid"", ""id"": ""list"" } ] } ] }";

        [Fact]
        public void PageIsBuiltFromJsonAndSentAsClientJson()
        {
            WebPage page = WebPage.CreateWebPage(PageJson, null);
            // The binding resolver wins over the JSON value, so the name field is sent as Boris
            // instead of Ann.
            page.GetValueFromObject = binding => binding == "Person.Name" ? "Boris" : null;
            // SetText changes the caption, not the value: the city field's caption becomes Town.
            page.SetText("city", "Town");

            JObject client = JObject.FromObject(page.GetJsonControl2());
            // The form's fields sit under the items of the page's first item, and all four form
            // children are sent.
            JToken fields = client["items"][0]["items"];
            Assert.Equal("page", (string)client["controltype"]);
            Assert.Equal("Boris", (string)fields[0]["value"]);
            Assert.Equal("Town", (string)fields[1]["caption"]);
            Assert.Equal(4, ((JArray)fields).Count);
        }

        [Fact]
        public void ControlsAreTypedFoundAndTheirExitCodesRead()
        {
            // Deserializing through WebComponents yields a class chosen by control type: a form
            // becomes a WebForm and a data grid a WebOdataControl.
            var page = (WebPage)WebComponents.DeserializeJson(PageJson);
            Assert.IsType<WebForm>(page.FindWebControlById("main"));
            Assert.IsType<WebOdataControl>(page.FindWebControlById("grid"));
            Assert.Equal(WebComponents.WebcontrolType.dxCheckBox, page.FindWebControlById("flag").ControlType);
            Assert.Null(page.FindWebControlById("missing"));
            // A control found inside the form still refers back to the page that holds it.
            Assert.Same(page, page.FindWebControlById("city").ParentPage);

            Assert.Equal(new List<string> { "Ann", "Moscow" }, page.GetExitCodesData());
            // A shorter list fills exit codes from the start and leaves the rest unchanged.
            page.ApplyDataToControls(new List<string> { "Vera" });
            Assert.Equal(new List<string> { "Vera", "Moscow" }, page.GetExitCodesData());
            page.SetValue("city", "Kazan");
            Assert.Equal("Kazan", page.FindWebControlById("city").Value.ToString());

            // A drop-down box whose single child is not a page shows that child.
            var content = (JObject)((WebDropDownBox)page.FindWebControlById("box")).GetContentForWebControl();
            Assert.Equal("list", (string)content["id"]);

            // A select box turns the client's integer code back into the enum of its value; a
            // control may start without a value.
            page.Add(WebComponents.WebcontrolType.dxSelectBox, "kind", "Kind", WebComponents.WebcontrolType.form, null);
            page.Add(WebComponents.WebcontrolType.dxTextBox, "note", "Note", null, null);
            Assert.Equal(WebComponents.WebcontrolType.button, page.FindWebControlById("kind").GetEditValue("5"));
            // A control added without a value holds a JSON null token rather than a null
            // reference.
            Assert.Equal(JTokenType.Null, ((JToken)page.FindWebControlById("note").Value).Type);
        }

        [Fact]
        public void ContextMenuItemsCarryTheirSvgIcons()
        {
            // Icons are read from a folder beside the test assembly, so one is written there
            // before the menu is built.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SVGCache.UserIconFolderName);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "save.svg"), "<svg>save</svg>");

            // The item data carries the context type, which each button's JSON keeps.
            var data = new MenuitemJObject("{ \"data\": { \"contextType\": \"Diagram\" } }");
            var menu = new WebContextMenu();
            var save = menu.Add(new WebContextMenuButton("save", "Save", data, "SaveObject", icon: "save"));
            // A parameter that is not a string makes an object-property-set item whose parameter
            // value is the text "42". An icon file that is missing gives an empty icon.
            var nothing = menu.Add(new WebContextMenuButton("x", "X", data, (object)42, icon: "missing"));
            menu.AddClearButton(data);
            // The count of four shows that the second clear button is added too, not ignored.
            menu.AddClearButton(data);

            Assert.Equal("<svg>save</svg>", save.Icon);
            Assert.Equal(string.Empty, nothing.Icon);
            Assert.Equal(4, menu.Controls.Count);
            JObject json = JObject.FromObject(save.GetJsonControl2());
            // A string action name makes an ExecuteAction item.
            Assert.Equal("ExecuteAction", (string)json["data"]["itemKind"]);
            Assert.Equal("Diagram", (string)json["data"]["contextType"]);
            Assert.Equal(WebContextMenuItem.ItemKind.ObjectPropertySet, nothing.data.itemKind);
            Assert.Equal("42", nothing.data.paramValue);
            Guid figure = Guid.NewGuid();
            // A combobox made with a figure Guid becomes a figure menu that carries the Guid as
            // text.
            var show = new WebContextMenuCombobox("show", "Show", data, figure);
            Assert.Equal(WebContextMenuItem.ItemKind.FigureMenu, show.data.itemKind);
            Assert.Equal(figure.ToString(), show.data.paramId);

            Assert.True(SVGCache.GetRawSVG("save.svg", out byte[] svg));
            // A path with a leading separator stays inside the icon folder.
            Assert.True(SVGCache.GetRawSVG(Path.DirectorySeparatorChar + "save.svg", out svg));
            File.Delete(Path.Combine(folder, "save.svg"));
            // The icon is still found after the file is deleted, so the first read cached it.
            // Remove drops the entry, and the missing file cannot refill it.
            Assert.True(SVGCache.GetRawSVG("save.svg", out svg));
            SVGCache.Remove("save.svg");
            Assert.False(SVGCache.GetRawSVG("save.svg", out svg));
        }

        [Fact]
        public void FormTemplateTagsAreLocalized()
        {
            // Only Title has a German translation, so Hint falls back to the neutral text.
            string resources = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ResXResourceManager.STR_ResourcesFolder);
            File.WriteAllText(Path.Combine(resources, "Forms.resx"), "<root><data name=\"Title\"><value>Title:</value></data><data name=\"Hint\"><value>Hint</value></data></root>");
            File.WriteAllText(Path.Combine(resources, "Forms.de.resx"), "<root><data name=\"Title\"><value>Titel:</value></data></root>");
            // A culture file without a neutral one beside it.
            File.WriteAllText(Path.Combine(resources, "Extra.de.resx"), "<root><data name=\"Title\"><value>Titel</value></data></root>");
            // The path the library builds, as one name on this file system.
            string template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"..\..\..\..\..\HtmlServer\HtmlServerAssets\Forms\") + "Card.json";
            // Tags have the form {file#key}. A tag with a third part, and a key looked up in a
            // file that has no neutral form, both become Error.
            File.WriteAllText(template, "{\n\"both\": \"{Forms#Title} / {Forms#Hint}\",\n\"title\": \"{Forms#Title}\",\n\"hint\": \"{Forms#Hint}\",\n\"bad\": \"{Forms#Title#X}\",\n\"extra\": \"{Extra#Hint}\"\n}");

            // The German interface culture selects Forms.de.resx; the finally block sets it back
            // to en-US.
            Languages.CurrentUICulture = CultureInfo.GetCultureInfo("de-DE");
            try
            {
                JObject form = JObject.Parse(WebComponents.LoadCustomTemplateForm("Card"));
                // The expected texts show that a trailing colon is dropped from a translation:
                // "Titel:" becomes "Titel", both in a lone tag and inside a longer string.
                Assert.Equal("Titel", (string)form["title"]);
                Assert.Equal("Hint", (string)form["hint"]);
                Assert.Equal("Titel / Hint", (string)form["both"]);
                Assert.Equal("Error", (string)form["bad"]);
                Assert.Equal("Error", (string)form["extra"]);
                // An unknown form gives an empty string rather than an exception.
                Assert.Equal(string.Empty, WebComponents.LoadCustomTemplateForm("NoSuchForm"));
            }
            finally
            {
                Languages.CurrentUICulture = CultureInfo.GetCultureInfo("en-US");
            }
        }
    }
}
