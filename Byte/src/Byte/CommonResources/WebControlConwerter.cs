/*
 * Lets Json.NET read any WebControl type. The JSON object is loaded whole, a concrete control is
 * created from it, and the serializer fills in the properties that are left over.
 */
using System;
using Newtonsoft.Json.Linq;

namespace Byte.CommonResources
{
    public class WebControlConwerter : Newtonsoft.Json.JsonConverter
    {
        public override bool CanConvert(Type objectType) => typeof(WebControl).IsAssignableFrom(objectType);

        public override object ReadJson(Newtonsoft.Json.JsonReader reader, Type objectType, object existingValue, Newtonsoft.Json.JsonSerializer serializer)
        {
            var jsonObj = JObject.Load(reader);
            var webControl = WebControl.CreateWebcontrolFromJson(jsonObj, out JObject properties);
            serializer.Populate(properties.CreateReader(), webControl);
            return webControl;
        }

        /// <summary>
        /// Because CanWrite is false, Json.NET serializes controls its default way and never calls
        /// WriteJson.
        /// </summary>
        public override bool CanWrite => false;

        public override void WriteJson(Newtonsoft.Json.JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer) => throw new NotSupportedException();
    }
}
