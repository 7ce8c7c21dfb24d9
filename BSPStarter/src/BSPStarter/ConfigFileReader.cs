/*
 * Loads the appSettings key/value pairs of an XML .config file into a static table. It exposes the
 * publication port range and the debug flag as strings, giving an empty string for a missing key.
 */
using System.Collections;
using System.Xml;

namespace BSPStarter
{
    public class ConfigFileReader
    {
        /// <summary>
        /// Static, so every instance shares whatever the last InitConfigFileByName call loaded.
        /// </summary>
        private static Hashtable cfgData = new Hashtable();

        public void InitConfigFileByName(string configFile)
        {
            cfgData.Clear();

            XmlDocument doc = new XmlDocument();
            doc.Load(configFile);

            XmlNodeList nodeList = doc.SelectNodes("/configuration/appSettings/add");

            foreach (XmlNode node in nodeList)
            {
                // Hashtable.Add throws on a repeated key, and a missing key or value attribute
                // throws too.
                cfgData.Add(node.Attributes["key"].Value, node.Attributes["value"].Value);
            }
        }

        private string GetValue(string key)
        {
            object value = cfgData[key];
            if (value == null) return string.Empty;
            return value.ToString();
        }

        public string BS_Publication_Port_Start => GetValue("BS_Publication_Port_Start");
        public string BS_Publication_Port_End => GetValue("BS_Publication_Port_End");
        public string BS_Publication_Debug => GetValue("BS_Publication_Debug");
    }
}
