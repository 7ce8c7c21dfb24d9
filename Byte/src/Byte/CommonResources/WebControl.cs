/*
 * Base of the server-side control tree. Every control keeps its state in the Properties JObject,
 * mostly under lowercased keys, and GetJsonControl2 returns that object as the client JSON.
 * Children live in Controls, and that collection sets each child's parentControl, so ParentPage
 * can walk up to the WebPage that supplies bound values and metadata. Serialization runs
 * FillRequiredFields, then merges a per-type JSON template from disk and resolves its
 * ref/default/meta placeholders, then serializes the children into "items".
 * CreateWebcontrolFromJson picks the subclass from the control type and merges the remaining JSON
 * into Properties.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Text;
using System.Collections.Generic;
using System.IO;
using Byte.CommonResources;
using System.Diagnostics;
using static Byte.CommonResources.WebComponents;

namespace Byte.CommonResources
{
    public class WebControl
    {
        /// <summary>
        /// Parsed control type, filled once by the ControlType getter from the "controltype"
        /// string.
        /// </summary>
        private WebcontrolType? controlType;
        /// <summary>
        /// Runtime type of the last value assigned through Value. GetEditValue uses it to turn a
        /// select-box code back into that enum.
        /// </summary>
        private Type valueType;
        public bool readOnly;
        public string methodName;
        public object onLoad;

        /// <summary>
        /// Stored under "colCount" exactly as written, while colSpan is stored under the lowercased
        /// "colspan".
        /// </summary>
        public int colCount
        {
            get
            {
                return (int)Properties["colCount"];
            }

            set
            {
                Properties["colCount"] = value;
            }
        }
        public int colSpan
        {
            get
            {
                return (int)Properties["colSpan".ToLower()];
            }

            set
            {
                Properties["colSpan".ToLower()] = value;
            }
        }

        /// <summary>
        /// With no stored id, the first read stores a new GUID. An unnamed control therefore keeps
        /// the same id on later reads.
        /// </summary>
        public string Id
        {
            get
            {
                JToken tmp = Properties["Id".ToLower()];
                if (tmp == null) Properties["Id".ToLower()] = Guid.NewGuid();
                return Properties["Id".ToLower()].ToString();
            }
            set
            {
                Properties["Id".ToLower()] = value;
            }


        }

        public string caption
        {
            get
            {
                return Properties["caption"].ToString();
            }
            set
            {
                Properties["caption"] = value;
            }
        }

        public object Value
        {
            get
            { return Properties["Value".ToLower()]; }
            // The type of the value set is kept for GetEditValue; null is stored as a JSON null.
            set { valueType = value?.GetType(); Properties["Value".ToLower()] = value == null ? null : JToken.FromObject(value); }

        }

        /// <summary>
        /// Parsed by enum name from Properties on the first read. It is virtual so a subclass can
        /// return a fixed type.
        /// </summary>
        public virtual WebcontrolType ControlType
        {
            get
            {
                if (!controlType.HasValue)
                {
                    controlType = (WebcontrolType)Enum.Parse(typeof(WebcontrolType), Properties["ControlType".ToLower()].ToString());
                }
                return controlType.Value;
            }
            set { Properties["ControlType".ToLower()] = value.ToString(); }
        }

        /// <summary>
        /// Returns an empty string when unset, which lets FillRequiredFields skip unbound controls.
        /// </summary>
        public string Binding
        {
            get
            {
                if (Properties["Binding".ToLower()] != null)
                    return Properties["Binding".ToLower()].ToString();
                else
                    return string.Empty;
            }
            set { Properties["Binding".ToLower()] = value; }
        }


        /// <summary>
        /// Holds all serialized state. The keys are mostly lowercased ("id", "caption", "value",
        /// "controltype"), and JSON templates and incoming JSON must use the same spelling.
        /// </summary>
        protected JObject Properties = new JObject();
        /// <summary>
        /// When true, GetJsonControl2 merges the template file named after the control type. Menu
        /// item constructors turn it off.
        /// </summary>
        protected bool needTemplate = true;
        WebPage parentPage;
        public WebControl parentControl;
        WebControl leftParam;
        WebControlsCollection controls;

        /// <summary>
        /// Json.NET uses this constructor when deserializing.
        /// </summary>
        [Newtonsoft.Json.JsonConstructor]
        public WebControl(string id, string caption, WebcontrolType webcontrolType = WebcontrolType.none)
        {
            Id = id;
            this.caption = caption;
            ControlType = webcontrolType;
        }

        public WebControl()
        {
            ;
        }

        /// <summary>
        /// Every ancestor up to the page must be linked through parentControl. The first page found
        /// is cached.
        /// </summary>
        public WebPage ParentPage
        {
            get
            {
                if (parentPage == null)
                {
                    if (parentControl.ControlType == WebcontrolType.page)
                        parentPage = parentControl as WebPage;
                    else
                        parentPage = parentControl.ParentPage;
                }
                return parentPage;
            }
        }
        public WebControl LeftParam
        {
            get
            {
                return leftParam;
            }
            set
            {
                leftParam = value;
            }
        }

        /// <summary>
        /// Setting Value here also records valueType for GetEditValue, and binding becomes the
        /// Binding key.
        /// </summary>
        public WebControl(WebcontrolType controlType, string id, string caption, object value, string binding, bool readOnly)
        {
            this.readOnly = readOnly;
            ControlType = controlType;
            Id = id;
            this.caption = caption;
            Value = value;
            Binding = binding;
        }

        /// <summary>
        /// A missing control type means a page. An unknown name fails a Debug assert and falls back
        /// to custom, which hits the default branch and yields a plain WebControl.
        /// </summary>
        public static WebControl CreateWebcontrolFromJson(JObject webControlJson, out JObject JControls)
        {
            WebcontrolType controlType;
            // Children are read under "Controls" with a capital letter, while the type key is
            // lowercase.
            JToken Controls = webControlJson["Controls"];
            JToken jControlType = webControlJson["ControlType".ToLower()];

            if (jControlType == null)
            {
                controlType = WebcontrolType.page;
            }
            else
                if (!Enum.TryParse<WebcontrolType>(jControlType.ToString(), out controlType))
                {
                Debug.Assert(false);
                controlType = WebcontrolType.custom;
            }

            if (Controls != null)
            {
                // Children are removed from the input object itself and handed back through
                // JControls for the caller to build. The merge below therefore sees only this
                // control's own fields.
                webControlJson.Remove("Controls");
            }

            // JControls always gets a "Controls" key, which is null when there were no children.
            JControls = new JObject();
            JControls["Controls"] = Controls;

            WebControl result = null;
            switch (controlType)
            {
                // none and page both produce a WebPage, and dxTreeList and dxDataGrid share
                // WebOdataControl.
                case WebcontrolType.none:
                case WebcontrolType.page:
                    result = new WebPage(); break;
                case WebcontrolType.form:
                    result = new WebForm(); break;
                case WebcontrolType.button:
                    result = new WebButton(); break;
                case WebcontrolType.dxDropDownBox:
                    result = new WebDropDownBox(); break;
                case WebcontrolType.dxTreeList:
                case WebcontrolType.dxDataGrid:
                    result = new WebOdataControl(); break;
                case WebcontrolType.webModalForm:
                    result = new WebModalForm(); break;
                case WebcontrolType.dxBox:
                    result = new WebDxBox(); break;
                case WebcontrolType.dxButton:
                    result = new WebdXButton(); break;
                default:
                    result = new WebControl(); break;
            }

            // Subclass constructors have already set defaults (a WebPage's GUID id, a WebForm's
            // events), and the merged JSON fields are applied over them.
            result.Properties.Merge(webControlJson);
            return result;
        }

        //дополняет Нативный JSON связанными объектами, которщегося на сервере как нативный класс
        public virtual void FillRequiredFields()
        {
            // The bound value is fetched from the page's GetValueFromObject, and editorOptions is
            // dropped. Any exception, such as a missing page or an unset delegate, is swallowed,
            // and Value stays as it was.
            if (!String.IsNullOrEmpty(Binding))
            {
                try
                {
                    Value = ParentPage.GetValueFromObject(Binding);
                    Properties.Remove("editorOptions");
                }
                catch
                { ;}
            }
        }

        /// <summary>
        /// Created on first use with this control as owner, so adding to it sets the child's
        /// parentControl.
        /// </summary>
        public WebControlsCollection Controls
        {
            get
            {
                if (controls == null) controls = new WebControlsCollection(this);
                return controls;
            }
        }

        /// <summary>
        /// Resolves placeholder objects in place. An object with a "ref" naming an existing
        /// property takes that property's value. Otherwise an object with "default" takes its
        /// default, and otherwise one with "meta" takes the page's GetValueFromMetaData result. Any
        /// other object is searched recursively. Example: {"text":{"ref":"caption"}} becomes
        /// {"text":"OK"} when caption is "OK".
        /// </summary>
        public void HandleFields(JObject job)
        {
            foreach (JProperty p in job.Properties())
            {

                if (p.Value.Type == JTokenType.Object)
                {
                    string checker = "ref";

                    // A "ref" whose target key is absent is not used, so the same object can still
                    // fall back to its "default".
                    if (p.Value[checker] != null && Properties[p.Value[checker].ToString()] != null)
                    {
                        p.Value = Properties[p.Value[checker].ToString()];
                        continue;
                    }
                    checker = "default";
                    if (p.Value[checker] != null)
                    {
                        p.Value = p.Value[checker];
                        continue;
                    }

                    checker = "meta";
                    if (p.Value[checker] != null)
                    {
                        object val = ParentPage.GetValueFromMetaData(p.Value[checker].ToString());
                        p.Value = JToken.FromObject(val);
                        continue;
                    }
                    HandleFields((JObject)p.Value);
                }

                // Objects inside arrays, such as editorOptions items, are resolved the same way.
                if (p.Value.Type == JTokenType.Array)
                {
                    JArray editorOptions = (JArray)p.Value;
                    foreach (JToken info in editorOptions)
                    {
                        if (info.Type == JTokenType.Object)
                            HandleFields((JObject)info);
                    }
                }

            }
        }

        /// <summary>
        /// Adds only the template keys the control lacks, so values already in Properties win over
        /// template defaults.
        /// </summary>
        private void MergeJObjects(JObject JObject)
        {
            foreach (JProperty p in JObject.Properties())
            {
                string key = p.Name;
                if (!Properties.ContainsKey(key))
                {
                    Properties.Add(p);
                }
            }
        }

        public void RemoveJToken(string tokenKey)
        {
            Properties.Remove(tokenKey);
        }

        /// <summary>
        /// Not filled by the base class. WebDxBox returns it as its items.
        /// </summary>
        public IList<object> items { get; set; }

        public virtual object GetJsonControl2()
        {
            // Bindings are filled before the template merge, so a bound value takes priority over
            // the template default.
            FillRequiredFields();
            if (ControlType != WebcontrolType.none)
            {
                if (needTemplate)
                {
                    string nameOfJsonTemplate = ControlType.ToString();
                    // Templates are found five directories above the application base directory,
                    // under HtmlServer\HtmlServerAssets\Controls, as <ControlType>.json, for
                    // example form.json.
                    string controlTemplatesPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"..\..\..\..\..\HtmlServer\HtmlServerAssets\Controls\");
                    string templatePath = controlTemplatesPath + nameOfJsonTemplate + ".json";

                    if (File.Exists(templatePath))
                    {
                        string json = File.ReadAllText(templatePath, Encoding.Default);
                        JObject jObj = JObject.Parse(json);
                        // A missing or empty template skips both the merge and placeholder
                        // resolution.
                        if (jObj.HasValues)
                        {
                            MergeJObjects(jObj);
                            // Resolution runs over all of Properties after the merge, so
                            // placeholders in the control's own JSON are resolved too.
                            HandleFields(Properties);
                        }
                    }
                }
            }
            // Children are serialized again on every call and overwrite "items".
            if (Controls.Count > 0)
            {
                Properties["items"] = JArray.FromObject(GetJsonChildObjects2());
            }
            // Returns the live Properties object rather than a copy.
            return Properties;
        }

        public object GetJsonChildObjects2()
        {
            List<object> listJson = new List<object>();
            foreach (WebControl c in Controls)
            {
                // Modal form children are left out of items.
                if (c is WebModalForm)
                {
                    continue;
                }
                else
                    listJson.Add(c.GetJsonControl2());
            }
            return listJson;
        }

        /// <summary>
        /// Метод, возвращающий ссылку на веб-объект с заданным Id
        /// </summary>
        /// <param name="id">Id веб объекта</param>
        public WebControl FindWebControlById(string id)
        {
            // Depth-first search: each child is checked before its descendants and before later
            // siblings. Returns the first match, or null. Reading Id assigns a GUID to any child
            // that has none.
            WebControl result;
            foreach (WebControl webControl in Controls)
            {
                if (webControl.Id == id)
                    result = webControl;
                else
                    result = webControl.FindWebControlById(id);

                if (result != null)
                    return result;
            }
            return null;
        }

        /// <summary>
        /// Same depth-first search, matched on Binding. An empty argument matches the first control
        /// that has no binding.
        /// </summary>
        public WebControl FindWebControlByBinding(string id)
        {
            WebControl result;
            foreach (WebControl webControl in Controls)
            {
                if (webControl.Binding == id)
                    result = webControl;
                else
                    result = webControl.FindWebControlByBinding(id);

                if (result != null)
                    return result;
            }
            return null;
        }

        /// <summary>
        /// paramName is stored as the new control's Binding.
        /// </summary>
        public void Add(WebcontrolType controlType, string id, string caption, object value, string paramName, bool readOnly = false)
        {
            WebControl subControl = new WebControl(controlType, id, caption, value, paramName, readOnly);
            Controls.Add(subControl);
        }

        public virtual WebControl Add(WebControl webControll)
        {
            Controls.Add(webControll);
            return webControll;
        }


        /// <summary>
        /// Added controls take this control as parentControl while still being listed in the source
        /// collection.
        /// </summary>
        public void AddRange(WebControlsCollection collection)
        {
            foreach (var item in collection) Controls.Add(item);
        }

        public void AddRange(WebControl control)
        {
            foreach (var item in control.Controls) Controls.Add(item);
        }

        /// <summary>
        /// Expects {"value":[{"guid":...,"Name":...}]} and uses only the first element. Name "Pump"
        /// and guid "g1" give display "Pump g1".
        /// </summary>
        public object Deserialize(string jsonString)
        {
            JObject selectedEntity = JObject.Parse(jsonString);
            string myObjGuid = selectedEntity["value"][0].Value<string>("guid");
            string myObjName = selectedEntity["value"][0].Value<string>("Name");

            return new { display = myObjName + " " + myObjGuid };
        }
        /// <summary>
        /// The base control has no separate content and returns null.
        /// </summary>
        public virtual object GetContentForWebControl()
        {
            return null;
        }
        public object GetEditValue(string stringValue)
        {
            object val = null;
            if (ControlType == WebcontrolType.dxSelectBox)
            {
                // For a select box, Value must have been set to a value of the target enum type,
                // and stringValue must be its integer code; otherwise Enum.ToObject or int.Parse
                // throws.
                int value = int.Parse(stringValue);
                val = Enum.ToObject(valueType, value);
            }
            else
                val = stringValue;
            // For any type other than a select box, the string is returned unchanged.
            return val;
        }

        /// <summary>
        /// Sort key for WebControlsCollection.Sort. SetNumber sets it only for integer text: "3"
        /// gives 3, and "x" leaves the previous number.
        /// </summary>
        public int number = 0;
        public void SetNumber(string value)
        {
            int result;
            if (int.TryParse(value, out result))
                number = result;
        }
    }
}
