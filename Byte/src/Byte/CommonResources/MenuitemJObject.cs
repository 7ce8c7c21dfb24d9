/*
 * Wraps a JSON object that describes a context-menu request and exposes its properties as typed
 * values. Each getter reads a property by name and returns a fallback (None, empty string, -1, 0,
 * true or false) when the property is absent. Setters write the value back, mostly as text.
 * SourceGuid parses the stored guid on first read, caches it and writes its numeric suffix into
 * labelNumber. The string constructor parses a raw body and keeps only its "data" object.
 */
using System;
using Newtonsoft.Json.Linq;

namespace Byte.CommonResources
{
    // Базовый класс для элементов контекстного меню
    public class MenuitemJObject : JObject
    {
        // Тип элемента. Меню, разделитель или - действие из компонента
        public WebContextMenuItem.ItemKind itemKind
        {
            get
            {
                JToken value;

                // A missing property and text that names no enum member both give None.
                if (this.TryGetValue("itemKind", out value))
                    if (Enum.TryParse(value.ToString(), out WebContextMenuItem.ItemKind result))
                        return result;
                return WebContextMenuItem.ItemKind.None;
            }
            set => this["itemKind"] = value.ToString();
        }

        // Тип контекста, где вызвано данное меню
        public WebContextMenuItem.ContextType contextType
        {
            get
            {
                JToken value;

                if (this.TryGetValue("contextType", out value))
                    if (Enum.TryParse(value.ToString(), out WebContextMenuItem.ContextType result))
                        return result;
                return WebContextMenuItem.ContextType.None;
            }
            set => this["contextType"] = value.ToString();
        }
        // Ид параметра
        public string paramId
        {
            get
            {
                JToken value;

                if (this.TryGetValue("paramId", out value))
                    return value.ToString();
                return string.Empty;
            }
            set => this["paramId"] = value.ToString();
        }
        // Имя параметра
        public string paramName
        {
            get
            {
                JToken value;

                if (this.TryGetValue("paramName", out value))
                    return value.ToString();
                return string.Empty;
            }
            set => this["paramName"] = value.ToString();
        }

        // Параметр
        public object paramValue
        {
            get
            {
                JToken value;

                // The setter stores the value's text, and this getter returns token text, so the
                // result is always a string whatever type was assigned.
                if (this.TryGetValue("paramValue", out value))
                    return value.ToString();

                return string.Empty;
            }
            // A null value throws here, as it does in the other setters that call ToString.
            set => this["paramValue"] = value.ToString();
        }

        private string sourceGuid = null;
        // Имя гуида диаграммы, где открыто контекстное меню
        public string SourceGuid
        {
            get
            {
                // After the first read the parsed guid is cached in the field. As a side effect,
                // the labelNumber assignment writes the suffix into the JSON object.
                if (sourceGuid == null)
                    if (this.TryGetValue("sourceGuid", out JToken value))
                    {
                        ParseGuid(value.ToString(), out sourceGuid, out int secondValue);
                        labelNumber = secondValue;
                    }
                    else
                        sourceGuid = string.Empty;
                return sourceGuid;
            }
            set => this["sourceGuid"] = value.ToString();
        }

        // Разбирает из гуида метки его цифровую часть:
        // гуид 12345_1 разбивается на 12345 и 1.
        public static void ParseGuid(string bs_tagValue, out string guid, out int labelNumber)
        {
            // For example, "ab_7" gives guid "ab" and 7. "ab" and "a_b_c" keep the whole string
            // with -1. "ab_x" throws FormatException from int.Parse.
            var guidParts = bs_tagValue.Split('_');

            if (guidParts.Length == 2)
            {
                labelNumber = int.Parse(guidParts[1]);
                guid = guidParts[0];
            }
            else
            {
                guid = bs_tagValue;
                labelNumber = -1;
            }
        }
        // см ParseGuid
        public int labelNumber
        {
            get
            {
                // A stored value that is not numeric text throws FormatException.
                if (this.TryGetValue("labelNumber", out JToken value))
                    return int.Parse(value.ToString());
                return -1;
            }
            set => this["labelNumber"] = value.ToString();
        }

        // Количество меток, если таковые есть
        public int labelCount
        {
            get
            {
                JToken value;

                if (this.TryGetValue("labelCount", out value))
                    return int.Parse(value.ToString());
                return 0;
            }
            // Unlike the other setters, this one stores the integer itself rather than its text.
            // The getter parses either form through ToString.
            set => this["labelCount"] = value;
        }

        // Гуид диаграммы, на которой вызвано контекстное меню
        public string diagramGuid
        {
            get
            {
                if (this.TryGetValue("diagramGuid", out JToken value))
                    return value.ToString();
                return string.Empty;
            }
            set => this["diagramGuid"] = value.ToString();
        }

        // Имя серверного метода, связанного с контекстным меню
        public string ServerMethod
        {
            get
            {
                JToken value;

                if (this.TryGetValue("ServerMethod", out value))
                    return value.ToString();
                return string.Empty;
            }
            set => this["ServerMethod"] = value.ToString();
        }

        // Имя клиентского метода, связанного с контекстным меню
        public string ClientMethod
        {
            get
            {
                if (this.TryGetValue("ClientMethod", out JToken value))
                    return value.ToString();
                return string.Empty;
            }
            set => this["ClientMethod"] = value.ToString();
        }

        // Должно быть действие выполнеными на клиенте
        public bool IsClientAction
        {
            get
            {
                // When the property is absent the result is true. When it is present but is not
                // "true" or "false" text, TryParse sets the result to false.
                bool result = true;
                if (this.TryGetValue("IsClientAction", out JToken value))
                    bool.TryParse(value.ToString(), out result);
                return result;
            }
            set => this["IsClientAction"] = value.ToString();
        }

        public bool IsArrangement
        {
            get
            {
                bool result = false;
                if (this.TryGetValue("IsArrangement", out JToken value))
                {
                    // Converts the token with Value<bool>, while the setter stores the bool's text
                    // form.
                    result = value.Value<bool>();
                }
                return result;
            }
            set => this["IsArrangement"] = value.ToString();
        }

        // Гуиды фигур, над которыми вызвано контекстное меню
        public JArray figureGuids => (JArray)this["figureGuids"];

        // Если figureGuids.Count > 1, то данная операция должна выполняться над группой фигур
        public bool isGroupOperation => figureGuids.Count > 1;

        // cм uniqueTabId у WebServer.
        public string uniqueTabId
        {
            get
            {
                if (this.TryGetValue("uniqueTabId", out JToken value))
                    return value.ToString();
                return string.Empty;
            }
            // Assigns the string through JToken's implicit conversion instead of calling ToString.
            set => this["uniqueTabId"] = value;
        }

        /// <summary>
        /// Copies the given object's properties into a new instance instead of wrapping the
        /// original.
        /// </summary>
        public MenuitemJObject(JObject obj) : base(obj)
        {
        }

        /// <summary>
        /// A token that is not an object reaches the base constructor as null through the as cast.
        /// </summary>
        public MenuitemJObject(JToken obj) : base(obj as JObject) { }

        /// <summary>
        /// Parses the whole body and keeps only its "data" member. Everything else in the body is
        /// dropped.
        /// </summary>
        public MenuitemJObject(string RawPostContent) : base((JObject.Parse(RawPostContent))["data"] as JObject) { }
    }
}
