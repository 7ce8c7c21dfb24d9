/*
 * Runs the whole publication end to end: a shell script lays out a publication folder from the
 * build output, the configurator picks ports and writes them into the Apache, MySQL and portal
 * files, and the starter launches both servers. The stopper then ends both processes, after which
 * their ports must be free again.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace BSPStarter.Tests
{
    public class PublicationTests
    {
        [Fact]
        public void PublicationStartsBothServersAndTheStopperEndsThem()
        {
            string build = AppDomain.CurrentDomain.BaseDirectory;
            string repository = build;
            // Climbs one directory per step until the layout script is found; the trailing slash
            // is trimmed because GetDirectoryName on a path ending in a slash only drops that
            // slash, so the loop would never climb.
            while (!File.Exists(Path.Combine(repository, "stubs/publication/layout.sh")))
                repository = Path.GetDirectoryName(repository.TrimEnd('/'));
            // Ends in a slash because every path below is built by plain concatenation.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()) + "/";
            Process layout = Process.Start(new ProcessStartInfo("sh", string.Format("\"{0}stubs/publication/layout.sh\" \"{1}\" \"{2}\"", repository + "/", folder, build)) { UseShellExecute = false });
            layout.WaitForExit();
            Assert.Equal(0, layout.ExitCode);

            // As the start command runs the program: from the publication root.
            string currentDirectory = Environment.CurrentDirectory;
            Environment.CurrentDirectory = folder;
            var context = new Context(false, false, new string[0]);
            var configurator = new IniFileConfigurator();
            try
            {
                int apachePort = configurator.ConfiguratePublication(context, folder);
                new PublicationStarter(configurator, new DuplicatedStartDetecter()).StartPublication(context, folder);

                // Apache's file uses CRLF line ends while both ini files use LF, so each check
                // matches its own separator.
                Assert.Contains("\r\nListen 127.0.0.1:" + apachePort + "\r\n", File.ReadAllText(folder + "Apache2.4/conf/httpd.conf"));
                Assert.Contains("\nport=" + context.MysqlPort + "\n", File.ReadAllText(folder + "MySQL Server 8.0/bin/my.ini"));
                Assert.Contains("\nport=" + context.MysqlPort + "\n", File.ReadAllText(folder + "www/bsportal.ini"));
                Assert.Contains("<title>HTML publication portal</title>", new WebClient().DownloadString("http://127.0.0.1:" + apachePort + "/"));
                // ReadByte returns -1 if the connection closes without data, so a positive byte
                // shows the server sent data before receiving anything.
                using (var mysql = new TcpClient("127.0.0.1", context.MysqlPort))
                    Assert.True(mysql.GetStream().ReadByte() > 0);
            }
            finally
            {
                // Runs in finally so both servers end even when an assertion fails.
                new PublicationStopper().ClosePublicationProcesses(context);
                Environment.CurrentDirectory = currentDirectory;
            }
            Assert.True(context.ApacheProcess.HasExited);
            Assert.True(context.MySqlProcess.HasExited);
            Assert.True(new AvailableTcpPortFinder().IsAvailableTcpPort(context, context.ApachePort));
            Assert.True(new AvailableTcpPortFinder().IsAvailableTcpPort(context, context.MysqlPort));
            // Outside finally, so the folder is removed only when every assertion passed.
            Directory.Delete(folder, true);
        }
    }
}
