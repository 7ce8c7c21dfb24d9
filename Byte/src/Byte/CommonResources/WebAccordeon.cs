/*
 * Builds the client JSON for an accordion. Each entry in formDictionary becomes one panel: the
 * value is its title and the key is its method and form id. GetJsonControl2 returns a new
 * anonymous object instead of Properties, so the base template merge and child items do not apply.
 * ParentPage must resolve, so the accordion has to sit under a page.
 */
using System.Collections.Generic;
using static Byte.CommonResources.WebComponents;

namespace Byte.CommonResources
{
    public class WebAccordeon : WebControl
    {
        public Dictionary<string, string> formDictionary = new Dictionary<string, string>();
        public string MethodName;

        public override WebcontrolType ControlType
        {
            get => WebcontrolType.accordion;
        }

        public override object GetJsonControl2()
        {
            string id = Id;
            string type = WebcontrolType.accordion.ToString();
            int height = 300;
            var items = GetItems();
            List<object> events = new List<object>();
            events.Add(new
            {
                type = "event",
                require = new string[] { "app/application.dx.accordion.events" },
                method = "onSelectionChanged",
                name = "selectionChanged"
            });

            return new
            {
                id,
                type,
                height,
                items,
                events
            };

        }

        public object GetItems()
        {
            List<object> result = new List<object>();

            // Example: with MethodName "Open", page id "p1", accordion id "a1" and key "f1", the
            // emit is ".../ObjectPropertiesWindow.Open?pageId=p1&accordeonId=a1&formId=f1".
            string emitMask = "/API/v1/Command/AppPlatform.ServerForms.ObjectPropertiesWindow.{0}?pageId={1}&accordeonId={2}";

            foreach (string key in formDictionary.Keys)
                result.Add(new
                {
                    title = formDictionary[key],
                    method = key,
                    emit = string.Format(emitMask, MethodName, ParentPage.Id, Id) + "&formId=" + key
                });

            return result;
        }
    }
}
