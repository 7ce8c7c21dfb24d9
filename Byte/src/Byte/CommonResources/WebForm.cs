/*
 * A form control that registers two client events at construction, both loaded from the form
 * events module: field data changed, and window resize targeted at "window". The events are stored
 * in Properties["events"]. The parameterless constructor, used by CreateWebcontrolFromJson, sets
 * no control type, so that comes from the merged JSON.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using static Byte.CommonResources.WebComponents;

namespace Byte.CommonResources
{
    public class WebForm : WebControl
    {
        public List<object> events = new List<object>();
        public WebForm()
        {
            var item_fieldDataChanged =
             new
             {
                 type = "event",
                 require = new string[] { "app/application.dx.form.events" },
                 method = "onFieldDataChanged",
                 name = "fieldDataChanged"
             };

            var item_resize = new
            {
                type = "jqevent",
                target = "window",
                require = new string[] { "app/application.dx.form.events" },
                method = "onWindowResize",
                name = "resize"
            };

            events.Add(item_fieldDataChanged);
            events.Add(item_resize);

            // The list is copied into a JArray here, so later additions to events are not
            // serialized unless the property is assigned again.
            Properties["events"] = JArray.FromObject(events);
        }
        public WebForm(string id, string caption)
            : base(id, caption, WebcontrolType.none)
        {
            var item_fieldDataChanged =
             new
             {
                 type = "event",
                 require = new string[] { "app/application.dx.form.events" },
                 method = "onFieldDataChanged",
                 name = "fieldDataChanged"
             };

            var item_resize = new
            {
                type = "jqevent",
                target = "window",
                require = new string[] { "app/application.dx.form.events" },
                method = "onWindowResize",
                name = "resize"
            };

            events.Add(item_fieldDataChanged);
            events.Add(item_resize);

            Id = id;
            this.caption = caption;
            ControlType = WebcontrolType.form;
            Properties["events"] = JArray.FromObject(events);
        }
    }
}
