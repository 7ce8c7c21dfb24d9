/*
 * Appends numbered, timestamped lines to BSPStarter.log in the current directory when debug
 * logging is on. Logging is off by default, and until InitPublicationDebug turns it on, Log does
 * nothing.
 */
using System;
using System.IO;
using System.Text;

namespace BSPStarter
{
    public class PublicationDebug
    {
        private static int order;
        private static bool debugOn;

        public static void InitPublicationDebug(bool DebugOn)
        {
            debugOn = DebugOn;
        }

        public static void Log(string text)
        {
            if (!debugOn) return;

            try
            {
                string logFile = "BSPStarter.log";
                if (!File.Exists(logFile))
                {
                    File.Create(logFile).Close();
                }

                StreamWriter sw = new StreamWriter(logFile, true, Encoding.UTF8);
                sw.AutoFlush = true;

                string[] lines = text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < lines.Length; i++)
                {
                    // Each line takes the next counter value, zero-padded to 8 digits, and only
                    // the first line shows the time. For example, order 5 and "a\r\nb" give
                    // "[00000005] <time> a" and "[00000006]  b".
                    sw.WriteLine(string.Format("[{0}] {1} {2}", Convert.ToString(order++).PadLeft(8, '0'), i == 0 ? (object)DateTime.Now : null, lines[i]));
                }
                sw.Close();
            }
            catch
            {
            }
        }
    }
}
