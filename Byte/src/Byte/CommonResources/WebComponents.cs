/*
 * Turns JSON form templates into WebControl objects and back, and fills template text from .resx
 * files. LoadCustomTemplateForm reads a template file, then ReplaceJSONStringFromResx swaps each
 * "{File#Key}" tag for the string that GetStringFromResx finds by walking the current UI culture
 * chain over resource files, which ReadResourceFromFile scans entry by entry.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Resources;
using System.Globalization;

namespace Byte.CommonResources
{
    public class WebComponents
    {
       
        public const string STR_Items = "items";
        /// <summary>
        /// Values are set explicitly, so adding or reordering members leaves existing numbers
        /// unchanged.
        /// </summary>
        public enum WebcontrolType
        {
            none=0,
            panel=1,
            page=2,
            accordion=3,
            form=4,
            button=5,
            group=6,
            dxTextBox=7,
            dxDateBox=8,
            dxButton=9,
            dxTextArea=10,
            dxSelectBox=11,
            dxCheckBox=12,
            dxNumberBox=13,
            dxSwitch=14,
            dxRadioGroup=15,
            dxProgressBar=16,
            dxBox=17,
            dxDropDownBox=18,
            dxTreeList=19,
            dxDataGrid=20,
            webModalForm=21,
            LinkLabel=22,
            custom=23,
            webContextMenu = 24,
            webContextMenuItem = 25,
            webContextMenuButton = 26,
            webContextMenuCombobox = 27,
            webContextMenuCheckBox = 28,
            webContextMenuColorPicker = 29,
            toolbarSeparator=30,
            webContextMenuClassButton = 31,

        }

        
        public static WebControl DeserializeJson(string json)
        {
            // Parsing goes through WebControlConwerter rather than default binding.
            return JsonConvert.DeserializeObject<WebControl>(json, new WebControlConwerter());
        }
        public static string SerializeToJson(List<object> datasource)
        {
            return JsonConvert.SerializeObject(datasource, Formatting.Indented);
        }
        public static string LoadCustomTemplateForm(string templateName)
        {
            string contentJSON=string.Empty;
            if (string.IsNullOrEmpty(templateName)) return contentJSON;
            // Templates are read from a folder five levels above the application base directory.
            string formTemplatesPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"..\..\..\..\..\HtmlServer\HtmlServerAssets\Forms\");
           
            string templPath = formTemplatesPath + templateName + ".json";
            // A missing file leaves the content empty, which the replace step returns unchanged,
            // so the caller gets an empty string.
            if (File.Exists(templPath))
            {
                contentJSON = File.ReadAllText(templPath, System.Text.Encoding.Default);
            }
            contentJSON=ReplaceJSONStringFromResx(contentJSON);
            return contentJSON;
        }
        private static string ReplaceJSONStringFromResx(string json)
        {
            if (string.IsNullOrEmpty(json)) return json;
            string replaceString;
            // Matches tags such as "{Forms#Title}": resource file base name, '#', then key.
            // .+? is lazy, so two tags on one line are two matches.
            string pattern = "{\\w.+?#\\w+}";

            foreach (Match m in Regex.Matches(json, pattern))
            {
                // Matches come from the original text, and string.Replace swaps every copy of a
                // tag at once, so a repeated tag is looked up again but changes nothing more.
                // Trailing colons are cut, so "Name:" becomes "Name", and a failed lookup inserts
                // "Error".
                replaceString = GetStringFromResx(m.ToString());
                replaceString = replaceString.TrimEnd(':');
                json = json.Replace(m.ToString(), replaceString);
            }

            return json;
        }
        private static string GetStringFromResx(string tag)
        {
            string result = "Error";
            string resourceString= tag.TrimStart('{').TrimEnd('}');

            string[] resource = resourceString.Split('#');
            // A tag with no '#' or with more than one yields "Error".
            if (resource.Length!=2) return result;

            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            CultureInfo uiCultureInfo = Languages.CurrentUICulture;
            // For UI culture fr-FR and tag Forms#Title this tries Forms.fr-FR.resx, Forms.fr.resx,
            // then Forms.resx (no dot, since the invariant culture's name is empty), skipping
            // files that do not exist.
            for (CultureInfo c = uiCultureInfo; c != null; c = c.Parent2())
            {
                string file = Path.Combine(path, ResXResourceManager.STR_ResourcesFolder,
                    resource[0]) + (c.Name.Length > 0 ? "." : string.Empty) + c.Name + ".resx";
                    if (!File.Exists(file))
                    continue;
                result = ReadResourceFromFile(file, resource[1]);
                // Key absent or empty in the first existing file: read the neutral file once and
                // stop; if that file is missing, go on to the parent culture with "Error".
                if (string.IsNullOrEmpty(result))
                {
                    result = "Error";
                    file = Path.Combine(path, ResXResourceManager.STR_ResourcesFolder, resource[0]) + ".resx";
                    if (!File.Exists(file))
                       continue;
                    result = ReadResourceFromFile(file, resource[1]);
                    break;
                }
                break;
            }
            
            return result;
        }
        /// <summary>
        /// Linear scan of the file; values are cast to ResXNode, and a missing id gives an empty
        /// string.
        /// </summary>
        private static string ReadResourceFromFile(string file, string id)
        {
            using (ResXResourceReader r = new ResXResourceReader(file, false))
            {
                var enumerator = r.GetEnumerator();
                while (enumerator.MoveNext())
                    if ((string)enumerator.Key == id) return ((ResXNode)enumerator.Value).Value;
            }
            return string.Empty;
        }
    }
}
