/*
 * Starts the bundled mysqld and httpd hidden, each from its own bin folder, and waits until both
 * configured ports are taken. It opens the site in the browser at the machine name when shared, or
 * at localhost otherwise, and can relaunch the program elevated for sharing changes.
 * IniFileConfigurator must already have written the ports and config files. The started processes
 * are stored in Context so PublicationStopper can end them.
 */
using Byte.ORM;
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Windows.Forms;

namespace BSPStarter
{
    public class PublicationStarter
    {
        private AvailableTcpPortFinder availableTcpPortFinder = new AvailableTcpPortFinder();
        private DuplicatedStartDetecter duplicatedStartDetecter = null;

        private IniFileConfigurator iniFileConfigurator = null;
        private PublicationStopper publicationStopper = new PublicationStopper();

        public PublicationStarter(IniFileConfigurator iniFileConfigurator, DuplicatedStartDetecter duplicatedStartDetecter)
        {
            this.iniFileConfigurator = iniFileConfigurator;
            this.duplicatedStartDetecter = duplicatedStartDetecter;
        }

        public void StartPublication(Context context, string каталог)
        {
            ProcessStartInfo mySqlProcessStartInfo = new ProcessStartInfo(".\\mysqld.exe");
            // The path is relative to the working directory, so this is the my.ini that
            // IniFileConfigurator wrote the port into.
            mySqlProcessStartInfo.Arguments = " --defaults-file=\"my.ini\"";
            mySqlProcessStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            mySqlProcessStartInfo.WorkingDirectory = каталог + "MySQL Server 8.0\\bin\\";

            ProcessStartInfo apacheProcessStartInfo = new ProcessStartInfo(".\\httpd.exe");
            apacheProcessStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            apacheProcessStartInfo.WorkingDirectory = каталог + "Apache2.4\\bin\\";

            context.MySqlProcess = Process.Start(mySqlProcessStartInfo);
            context.ApacheProcess = Process.Start(apacheProcessStartInfo);

            int counter = 0;
            PublicationDebug.Log(Res_HTML_publication.Sys_StartSearchingForAvailableTcpPort);
            // Waits until both chosen ports are taken, which shows the servers are listening. It
            // checks once per second and gives up after about 61 seconds, then stops the servers
            // and exits the whole application.
            while (availableTcpPortFinder.IsAvailableTcpPort(context, context.ApachePort) || availableTcpPortFinder.IsAvailableTcpPort(context, context.MysqlPort))
            {
                counter++;
                Thread.Sleep(1000);
                if (counter > 60)
                {
                    PublicationDebug.Log(Res_HTML_publication.Sys_PublicationNotStartedWithin1Minute);
                    publicationStopper.ClosePublicationProcesses(context);
                    MessageBox.Show(Res_HTML_publication.FailedToStartHtmlPublication);
                    Environment.Exit(0);
                }
            }
            PublicationDebug.Log(Res_HTML_publication.Sys_HtmlPublicationStarted);
        }

        public void OpenInBrowser(Context context)
        {
            string urlMask = "http://{0}:{1}";

            string url = null;
            if (context.IsShared)
            {
                // Shared mode uses the machine name, the same host written as the portal url in
                // bsportal.ini.
                url = string.Format(urlMask, Environment.MachineName, context.ApachePort);
            }
            else
            {
                url = string.Format(urlMask, "localhost", context.ApachePort);
            }

            // Starting a URL opens it in the default browser through the shell.
            Process.Start(url);
        }

        public void RestartWithAdministratorRights(Context context, string каталог, string args)
        {
            // Stops the servers and releases the single-instance mutex first, so the new copy can
            // bind the ports and pass its own instance check.
            publicationStopper.ClosePublicationProcesses(context);
            duplicatedStartDetecter.ReleaseMutex();

            try
            {
                ProcessStartInfo processStartInfo = new ProcessStartInfo();
                // The runas verb asks Windows to run the program elevated. If that start fails,
                // for example when the elevation prompt is declined, the catch relaunches the
                // program unelevated.
                processStartInfo.Verb = "runas";
                processStartInfo.Arguments = args;
                processStartInfo.FileName = Application.ExecutablePath;
                Process.Start(processStartInfo);

                Environment.Exit(0);
            }
            catch (Exception)
            {
                ProcessStartInfo processStartInfo = new ProcessStartInfo();
                processStartInfo.FileName = Application.ExecutablePath;
                // /hidden restarts the publication without opening another browser window.
                processStartInfo.Arguments = "/hidden";
                Process.Start(processStartInfo);

                Environment.Exit(0);
            }
        }
    }
}
