/*
 * Root of a control tree. It holds the server form and two delegates that FillRequiredFields and
 * HandleFields reach through ParentPage to resolve bindings and metadata names. The "ExitCodes"
 * array lists control ids: GetExitCodesData reads their values out, and ApplyDataToControls writes
 * values back by position. CreateWebPage builds a page from JSON through WebControlConwerter, or
 * an empty page.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static Byte.CommonResources.WebComponents;

namespace Byte.CommonResources
{

    public class WebPage : WebControl
    {
        public Dictionary<string, WebControl> ModalForms = new Dictionary<string, WebControl>();
        public string serverAdres;
        public object ServerForm;
        /// <summary>
        /// Must be assigned before bound controls are serialized. Otherwise the call fails and
        /// FillRequiredFields keeps the old value.
        /// </summary>
        public Func<string, object> GetValueFromObject;
        public Func<string, object> GetValueFromMetaData;

        public WebPage(string id, string caption, object serverForm)
            : base(id, caption, WebcontrolType.none)
        {
            ControlType = WebcontrolType.page;
            Id = id;
            ServerForm = serverForm;
        }

        public WebPage()
        {
            ControlType = WebcontrolType.page;
            Id = Guid.NewGuid().ToString();
        }


        public object Url
        {
            get
            {
                return Properties["Url".ToLower()];
            }
            set
            {
                Properties["Url".ToLower()] = JToken.FromObject(value);
            }

        }

        public object Position
        {
            get
            {
                return Properties["Position".ToLower()];
            }
            set
            {
                Properties["Position".ToLower()] = JToken.FromObject(value);
            }

        }
        public void ApplyDataToControls(List<string> list)
        {
            var ExitCodes = Properties["ExitCodes"] as JArray;
            if (ExitCodes != null && list != null)
            {
                // Values are paired by position up to the shorter length. With three exit codes
                // and two values, only the first two controls are set. Each of those ids must name
                // an existing control.
                int count = Math.Min(list.Count, ExitCodes.Count);
                for (int i = 0; i < count; i++)
                {
                    string Id = ExitCodes[i].ToString();
                    WebControl control = FindWebControlById(Id);
                    control.Value = list[i];
                    control.RemoveJToken("editorOptions");

                }
            }
        }
        public List<string> GetExitCodesData()
        {
            JArray ExitCodes = Properties["ExitCodes"] as JArray;
            List<string> list = new List<string>();
            if (ExitCodes != null)
            {
                foreach (var exitCode in ExitCodes)
                {
                    WebControl control = FindWebControlById(exitCode.ToString());
                    // Ids with no matching control are skipped.
                    if (control != null)
                        list.Add(control.Value.ToString());
                }
            }
            // Returns null rather than an empty list when nothing was collected.
            if (list.Count == 0)
                return null;

            return list;
        }
        public void SetText(string id, string text)
        {
            WebControl webControl = FindWebControlById(id);
            webControl.caption = text;
        }

        public void SetValue(string id, string text)
        {
            WebControl webControl = FindWebControlById(id);
            webControl.Value = text;
        }

        public static WebPage CreateWebPage(string json, object serverForm)
        {
            WebPage page = null;
            if (!String.IsNullOrWhiteSpace(json))
            {
                // The JSON root must become a WebPage (a missing or page control type); any other
                // control makes the as cast yield null.
                page = JsonConvert.DeserializeObject<WebControl>(json, new WebControlConwerter()) as WebPage;
                page.ServerForm = serverForm;
            }
            else
                page = new WebPage(String.Empty, String.Empty, serverForm);
            return page;
        }


    }
}
