/*
 * Returns a fixed "Yes" button description whose single click event takes require, method and
 * dialogId from Properties. The events list is rebuilt on each call, and base serialization is
 * skipped.
 */
using System.Collections.Generic;

namespace Byte.CommonResources
{
    public class WebdXButton : WebControl
    {
        public List<object> events;

        public override object GetJsonControl2()
        {
            var obj = new
            {
                type = "event",
                require = Properties["require"],
                method = Properties["method"],
                data = Properties["dialogId"],
                name = "click"
            };

            events = new List<object>();
            events.Add(obj);
            return new
            {
                tag = "questionBox2",
                type = "dxButton",
                layout = "col",
                text = "Yes",
                events = events
            };
        }
    }
}
