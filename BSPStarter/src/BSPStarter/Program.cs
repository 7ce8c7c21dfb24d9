/*
 * Entry point. It sets DPI awareness and the UI culture, checks whether the user is an
 * administrator and whether the firewall already authorizes both programs, and builds the shared
 * Context from these. An elevated relaunch with /share or /unshare applies the firewall change
 * before the form runs. The single-instance mutex is released after the message loop ends.
 */
using System;
using System.Security.Principal;
using System.Windows.Forms;

namespace BSPStarter
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Byte.ORM.Sys.CommonUtils.SetDpiAware();

            Byte.CommonResources.Languages.InitUICulture(false);

            FirewallManager firewallManager = new FirewallManager();
            DuplicatedStartDetecter duplicatedStartDetecter = new DuplicatedStartDetecter();

            WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
            bool hasAdministrativeRight = principal.IsInRole(WindowsBuiltInRole.Administrator);
            // Sets the initial IsShared: true only when both programs are already authorized.
            bool hasFirewallRight = firewallManager.CheckFireWallRight();

            Context context = new Context(hasAdministrativeRight, hasFirewallRight, args);

            if (hasAdministrativeRight)
            {
                if ((args.Length == 1) && (args[0] == "/share"))
                {
                    firewallManager.AuthorizeAllApplication(context);
                }
                else if ((args.Length == 1) && (args[0] == "/unshare"))
                {
                    firewallManager.UnAuthorizeAllApplication(context);
                }
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(firewallManager, duplicatedStartDetecter, context));

            // Runs on the thread that created the owned mutex, as releasing it requires.
            duplicatedStartDetecter.ReleaseMutex();
        }
    }
}
