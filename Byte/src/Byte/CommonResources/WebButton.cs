/*
 * Gives a button one click event, which FillRequiredFields writes into the "events" property. The
 * event's require and method come from Properties, and each falls back to a demo add-language
 * handler when unset.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Byte.CommonResources
{
    public class WebButton : WebControl
    {
        object clickEvent;
        public object ClickEvent
        {
            get
            {
                // The event object is built on the first read and then cached. Later changes to
                // require, method or eventData do not reach it.
                if (clickEvent == null)
                {
                    var require = Properties["require"] == null ? "app/application.dx.button.addlang.events.demo" : Properties["require"];
                    var method = Properties["method"] == null ? "onAddLangButtonClick" : Properties["method"];
                    clickEvent = new
                    {
                        type = "jqevent",
                        target = Id,
                        require = require,
                        method = method,
                        data = Properties["eventData"],
                        name = "click"
                    };
                }
                return clickEvent;
            }
        }

        public override void FillRequiredFields()
        {
            base.FillRequiredFields();
            Properties["events"] = JArray.FromObject(new List<object>() { ClickEvent });
        }
    }
}
