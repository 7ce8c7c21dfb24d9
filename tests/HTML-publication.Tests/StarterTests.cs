/*
 * Unit tests for the starter's parts, each run in a fresh temporary folder that is also made the
 * current directory, since the configuration, log and publication files are found relative to it.
 * They cover port choice and file rewriting by the configurator, the port finder, the
 * configuration reader, the numbered debug log, the stopper, the duplicate start detector, the
 * firewall switch and the English resource texts.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Byte.ORM;
using Xunit;

namespace BSPStarter.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own folder and restores
    /// the working directory in Dispose.
    /// </summary>
    public class StarterTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()) + "/";
        private readonly string currentDirectory = Environment.CurrentDirectory;

        public StarterTests()
        {
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            // The debug switch is static, so it is turned off here to keep one test's logging from
            // leaking into the next.
            PublicationDebug.InitPublicationDebug(false);
            Environment.CurrentDirectory = currentDirectory;
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Binding port 0 lets the system pick an unused port; the listener is stopped at once so
        /// tests can hand that number to the code under test.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// The extra argument is raw XML placed inside appSettings, used to add a duplicate key.
        /// </summary>
        private void WriteConfig(int start, int end, string debug, string extra = "")
        {
            File.WriteAllText(folder + "HTML-publication.exe.config", string.Format(
                "<configuration><appSettings><add key=\"BS_Publication_Port_Start\" value=\"{0}\" /><add key=\"BS_Publication_Port_End\" value=\"{1}\" />" +
                "<add key=\"BS_Publication_Debug\" value=\"{2}\" />{3}</appSettings></configuration>", start, end, debug, extra));
        }

        [Fact]
        public void PublicationIsConfiguredOnTheFirstFreePorts()
        {
            // Laid out as a publication: the program opens the Apache configuration by this name.
            File.WriteAllText(folder + "Apache2.4\\conf\\httpd.conf", "ServerRoot .\r\nListen 127.0.0.1:80\r\n");
            Directory.CreateDirectory(folder + "MySQL Server 8.0/bin");
            File.WriteAllText(folder + "MySQL Server 8.0/bin/my.ini", "[client]\nport=1\n[mysqld]\nport=3306\ndatadir=data\n");
            Directory.CreateDirectory(folder + "www");
            File.WriteAllText(folder + "www/bsportal.ini", "[database]\nport=3306\n[portal]\nurl=http://old/\n");
            int start = FreePort();
            WriteConfig(start, start + 20, "true");
            var context = new Context(false, false, new string[0]);

            // With the first port held, the configurator must skip it: for start 5000, Apache gets
            // 5001 and MySQL the next free one, 5002.
            var busy = new TcpListener(IPAddress.Loopback, start);
            busy.Start();
            Assert.Equal(start + 1, new IniFileConfigurator().ConfiguratePublication(context, folder));
            busy.Stop();
            Assert.Equal(start + 2, context.MysqlPort);
            // Only the Listen line is rewritten; ServerRoot stays as it was.
            Assert.Equal("ServerRoot .\r\nListen 127.0.0.1:" + (start + 1) + "\r\n", File.ReadAllText(folder + "Apache2.4\\conf\\httpd.conf"));
            Assert.Equal("[client]\nport=1\n[mysqld]\nport=" + (start + 2) + "\ndatadir=data\n", File.ReadAllText(folder + "MySQL Server 8.0/bin/my.ini"));
            // The portal file gets the MySQL port under database, a url made of the machine name
            // and the Apache port, and a useRights line appended at the end.
            Assert.Equal("[database]\nport=" + (start + 2) + "\n[portal]\nurl=http://" + Environment.MachineName + ":" + (start + 1) + "/\nuseRights=0\n",
                File.ReadAllText(folder + "www/bsportal.ini"));
            // The debug switch of the configuration turned the numbered log on.
            string[] log = File.ReadAllLines(folder + "BSPStarter.log");
            // One log line per address checked, in the form the resource format at
            // TextsAreInEnglish yields.
            Assert.Contains(log, line => line.EndsWith("Check 127.0.0.1:" + start));
            Assert.Contains(log, line => line.EndsWith("Check the port for MySQL"));

            // A shared publication listens without an address, which binds every interface; with
            // start now free again Apache gets start.
            context.IsShared = true;
            WriteConfig(start, start + 20, "false");
            new IniFileConfigurator().ConfiguratePublication(context, folder);
            Assert.Contains("\r\nListen " + start + "\r\n", File.ReadAllText(folder + "Apache2.4\\conf\\httpd.conf"));
        }

        [Fact]
        public void SharedPortMustBeFreeOnAllInterfaces()
        {
            int start = FreePort();
            var finder = new AvailableTcpPortFinder();
            // A shared context must find ports free on every interface, not just on loopback.
            var shared = new Context(true, true, new string[0]);
            // Held on all interfaces, start+1 is skipped, so Apache gets start and MySQL moves on
            // to start+2.
            var busy = new TcpListener(IPAddress.Any, start + 1);
            busy.Start();
            finder.FindAvailableTcpPort(shared, start, start + 20, out int apachePort, out int mysqlPort);
            Assert.Equal(start, apachePort);
            Assert.Equal(start + 2, mysqlPort);
            // A port held on all interfaces also counts as taken when checked on loopback.
            Assert.False(finder.IsAvailableTcpPort(start + 1, "127.0.0.1"));
            busy.Stop();
            // The host must be an IP literal; a host name such as localhost raises
            // FormatException.
            Assert.Throws<FormatException>(() => finder.IsAvailableTcpPort(start, "localhost"));
        }

        [Fact]
        public void ConfigurationNeedsUniqueKeysAndThePortRange()
        {
            var reader = new ConfigFileReader();
            // A key given twice makes reading the configuration fail with ArgumentException.
            WriteConfig(1, 2, "true", "<add key=\"BS_Publication_Debug\" value=\"false\" />");
            Assert.Throws<ArgumentException>(() => reader.InitConfigFileByName(folder + "HTML-publication.exe.config"));

            File.WriteAllText(folder + "HTML-publication.exe.config", "<configuration><appSettings /></configuration>");
            // Missing keys read as empty strings rather than failing.
            reader.InitConfigFileByName(folder + "HTML-publication.exe.config");
            Assert.Equal(string.Empty, reader.BS_Publication_Port_Start);
            // With an empty port range the configurator fails when it parses the range.
            Assert.Throws<FormatException>(() => new IniFileConfigurator().ConfiguratePublication(new Context(false, false, new string[0]), folder));
        }

        [Fact]
        public void DebugLogNumbersEveryLineOnlyWhenSwitchedOn()
        {
            // Before the log is switched on, nothing is written and no file is created.
            PublicationDebug.Log("before");
            Assert.False(File.Exists("BSPStarter.log"));

            PublicationDebug.InitPublicationDebug(true);
            // A multi-line message is split into lines and the empty line between them is dropped;
            // only its first line carries the extra text after the number.
            PublicationDebug.Log("first\r\n\r\nsecond");
            PublicationDebug.Log("third");
            PublicationDebug.InitPublicationDebug(false);
            PublicationDebug.Log("after");

            string[] lines = File.ReadAllLines("BSPStarter.log");
            // The line logged after switching off is not written, leaving three lines.
            Assert.Equal(3, lines.Length);
            // The counter is static and may already be advanced by other tests, so its current
            // value is read from between the brackets of the first line.
            int first = int.Parse(lines[0].Substring(1, 8));
            Assert.Matches(@"^\[\d{8}\] \S.* first$", lines[0]);
            // Continuation lines get the next number and two spaces; for first 00000007 this is
            // [00000008]  second.
            Assert.Equal(string.Format("[{0:D8}]  second", first + 1), lines[1]);
            Assert.StartsWith(string.Format("[{0:D8}] ", first + 2), lines[2]);
        }

        [Fact]
        public void StopperEndsBothServersAndPassesOverMissingOnes()
        {
            var context = new Context(false, false, new string[0]);
            // Two sleep processes give the stopper live processes to end.
            context.ApacheProcess = Process.Start("sleep", "60");
            context.MySqlProcess = Process.Start("sleep", "60");
            var stopper = new PublicationStopper();

            stopper.ClosePublicationProcesses(context);
            Assert.True(context.ApacheProcess.HasExited);
            Assert.True(context.MySqlProcess.HasExited);

            context.MySqlProcess = null;
            // With the MySQL process null and the Apache process already exited, a second stop
            // must pass without throwing.
            stopper.ClosePublicationProcesses(context);
        }

        [Fact]
        public void SecondCopyFromTheSameFolderIsDetected()
        {
            var first = new DuplicatedStartDetecter();
            Assert.True(first.IsSingleInstance());
            // While the first detector holds its lock, another one in the same folder reports that
            // it is not the only instance.
            Assert.False(new DuplicatedStartDetecter().IsSingleInstance());
            first.ReleaseMutex();
            // Releasing a second time throws ApplicationException, so release must happen exactly
            // once.
            Assert.Throws<ApplicationException>(() => first.ReleaseMutex());
        }

        [Fact]
        public void FirewallIsNotAuthorizedHereButSharingIsSet()
        {
            var firewall = new FirewallManager();
            var context = new Context(true, false, new string[0]);
            // The test run has no right to change the firewall, yet the shared flag below is still
            // switched both ways.
            Assert.False(firewall.CheckFireWallRight());
            firewall.AuthorizeAllApplication(context);
            Assert.True(context.IsShared);
            firewall.UnAuthorizeAllApplication(context);
            Assert.False(context.IsShared);
        }

        [Fact]
        public void TextsAreInEnglish()
        {
            Assert.Equal("HTML publication", Res_HTML_publication.HtmlPublication);
            // The format takes the host first and the port second.
            Assert.Equal("Check 127.0.0.1:8080", string.Format(Res_HTML_publication.Sys_Check_0__1_, "127.0.0.1", 8080));
            Assert.Contains("{0}", Res_HTML_publication.FullPathToTheSpecifiedFolder);
            Assert.Equal("Stop shared access", Res_HTML_publication.StopSharedAccess);
        }
    }
}
