/*
 * A link label with a new GUID id. The given name goes into the "name" property, and its events
 * hold one click event for the custom-link handler.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using static Byte.CommonResources.WebComponents;

namespace Byte.CommonResources
{
    public class WebLinkLabel : WebControl
    {
        public object ClickEvent = new
        {
            type = "event",
            require = new string[] { "app/application.dx.form.customlinkevent" },
            method = "onCustomLinkClick",
            name = "click"
        };

        public WebLinkLabel(string name)
        {
            Id = Guid.NewGuid().ToString();
            ControlType = WebcontrolType.LinkLabel;
            Properties["name"] = name;
            Properties["events"] = JArray.FromObject(new List<object>() { ClickEvent });
        }
    }
}
