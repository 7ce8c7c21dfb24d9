/*
 * Prepares the bundled servers before they start. It loads the publication .config, turns debug
 * logging on or off, picks free ports in the configured range, and writes them into Apache's
 * httpd.conf, MySQL's my.ini and the portal's bsportal.ini. The Listen line depends on
 * Context.IsShared, so configuration must run again whenever sharing changes.
 */
using Byte.ORM;
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.IO;

namespace BSPStarter
{
    public class IniFileConfigurator
    {
        private readonly string STR_Listen127001 = string.Format("Listen {0}:", IPAddress.Loopback.ToString());
        private const string STR_Apache24confhttpdconf = "Apache2.4\\conf\\httpd.conf";
        private const string STR_Listen09 = "Listen ([0-9.:]*)";
        private const string STR_Listen = "Listen ";
        private const string STR_Port = "port";

        private readonly ConfigFileReader configFileReader = new ConfigFileReader();
        private readonly AvailableTcpPortFinder availableTcpPortFinder = new AvailableTcpPortFinder();

        [DllImport("kernel32")]
        private static extern bool WritePrivateProfileString(string section, string key, string val, string filePath);

        public int ConfiguratePublication(Context context, string каталог)
        {
            // Must come first, because debugOn and the port range both read from this loaded file.
            configFileReader.InitConfigFileByName(каталог + "HTML-publication.exe.config");
            
            PublicationDebug.InitPublicationDebug(debugOn);
            // An empty or non-numeric range value makes int.Parse throw.
            availableTcpPortFinder.FindAvailableTcpPort(context, int.Parse(configFileReader.BS_Publication_Port_Start), int.Parse(configFileReader.BS_Publication_Port_End), out context.ApachePort, out context.MysqlPort);

            if (context.IsShared)
            {
                ApplyRegexToFile(каталог + STR_Apache24confhttpdconf, STR_Listen09, STR_Listen + context.ApachePort.ToString());
            }
            else
            {
                ApplyRegexToFile(каталог + STR_Apache24confhttpdconf, STR_Listen09, STR_Listen127001 + context.ApachePort.ToString());
            }

            // Writes key=value into the named section of each ini file, so mysqld and the portal
            // agree on the database port.
            WritePrivateProfileString("mysqld", STR_Port, context.MysqlPort.ToString(), каталог + "MySQL Server 8.0\\bin\\my.ini");
            WritePrivateProfileString("database", STR_Port, context.MysqlPort.ToString(), каталог + "www\\bsportal.ini");
            WritePrivateProfileString("portal", "useRights", "0", каталог + "www\\bsportal.ini");
            WritePrivateProfileString("portal", "url", string.Format("http://{0}:{1}/", Environment.MachineName, context.ApachePort), каталог + "www\\bsportal.ini");
            
            return context.ApachePort;
        }

        private void ApplyRegexToFile(string filename, string pattern, string replacement)
        {
            Regex regex = new Regex(pattern, RegexOptions.IgnoreCase);
            string config = null;

            // The whole file is read and closed before the writer opens the same path. Lines are
            // joined again with CRLF.
            StreamReader sr = new StreamReader(filename);
            while (!sr.EndOfStream)
            {
                string s = sr.ReadLine();
                s = regex.Replace(s, replacement);
                config += s + "\r\n";
            }
            sr.Close();

            StreamWriter sw = new StreamWriter(filename);
            sw.Write(config);
            sw.Close();
        }

        protected bool debugOn
        {
            get
            {
                bool debugOn = false;
                // An empty or unparsable value means off.
                if (!bool.TryParse(configFileReader.BS_Publication_Debug, out debugOn)) return false;
                return debugOn;
            }
        }
    }
}
