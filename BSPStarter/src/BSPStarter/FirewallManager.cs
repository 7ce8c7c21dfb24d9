/*
 * Grants or removes Windows Firewall authorization, through the firewall COM interfaces, for this
 * executable and the bundled Apache httpd.exe. It also reports whether both are already
 * authorized. Authorizing or removing also sets Context.IsShared, so the firewall state and the
 * shared flag change together. Exceptions from the firewall calls are swallowed.
 */
using NetFwTypeLib;
using System;
using System.Windows.Forms;

namespace BSPStarter
{
    public class FirewallManager
    {
        /// <summary>
        /// Created on first use by GetFirewallManager and reused afterwards.
        /// </summary>
        private INetFwMgr netFirewallManager = null;

        private INetFwMgr GetFirewallManager()
        {
            if (netFirewallManager != null) return netFirewallManager;
            else
            {
                Type type = Type.GetTypeFromCLSID(new Guid("{304CE942-6E39-40D8-943A-B913C40C9CD4}"));
                // The as-cast gives null if the created object doesn't implement INetFwMgr.
                netFirewallManager = Activator.CreateInstance(type) as INetFwMgr;
                return netFirewallManager;
            }
        }

        private bool AuthorizeApplication(string applicationPath, string title)
        {
            try
            {
                Type authorizedApplication = Type.GetTypeFromProgID("HNetCfg.FwAuthorizedApplication");
                INetFwAuthorizedApplication app = Activator.CreateInstance(authorizedApplication) as INetFwAuthorizedApplication;

                app.Name = title;
                app.ProcessImageFileName = applicationPath;
                // Opens access to all remote addresses over any IP version.
                app.Scope = NET_FW_SCOPE_.NET_FW_SCOPE_ALL;
                app.IpVersion = NET_FW_IP_VERSION_.NET_FW_IP_VERSION_ANY;
                app.Enabled = true;

                INetFwMgr firewallManager = GetFirewallManager();
                // The entry is added to the current firewall profile only; any exception along the
                // way returns false.
                firewallManager.LocalPolicy.CurrentProfile.AuthorizedApplications.Add(app);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        private void DeauthorizeApplication(string applicationPath)
        {
            try
            {
                INetFwMgr firewallManager = GetFirewallManager();
                firewallManager.LocalPolicy.CurrentProfile.AuthorizedApplications.Remove(applicationPath);
            }
            catch (Exception)
            {
            }
        }

        private bool IsApplicationAuthorized(string applicationPath)
        {
            try
            {
                INetFwMgr firewallManager = GetFirewallManager();

                INetFwAuthorizedApplication app = firewallManager.LocalPolicy.CurrentProfile.AuthorizedApplications.Item(applicationPath);
                // An entry that exists but is disabled counts as not authorized.
                if (app != null) return app.Enabled;
            }
            catch (Exception)
            {
                return false;
            }
            
            return false;
        }

        public bool CheckFireWallRight()
        {
            // Removing "\mono" turns, for example, C:\Pub\mono\ into C:\Pub\, so httpd.exe is
            // looked for at C:\Pub\Apache2.4\bin\httpd.exe.
            string экспортноеПриложение = AppDomain.CurrentDomain.BaseDirectory.Replace("\\mono", string.Empty);
            string apachePath = экспортноеПриложение + "Apache2.4\\bin\\httpd.exe";

            // Both programs must be authorized for this to return true; Program uses the result as
            // the initial IsShared.
            if (IsApplicationAuthorized(Application.ExecutablePath) && IsApplicationAuthorized(apachePath)) return true;
            else
            {
                return false;
            }
        }

        public void AuthorizeAllApplication(Context context)
        {
            string экспортноеПриложение = AppDomain.CurrentDomain.BaseDirectory.Replace("\\mono", string.Empty);
            string apachePath = экспортноеПриложение + "Apache2.4\\bin\\httpd.exe";

            AuthorizeApplication(Application.ExecutablePath, "HTML-publication");
            AuthorizeApplication(apachePath, "Apache HTTP Server");

            // Marks the context shared, so the next configuration lets Apache listen on all
            // interfaces.
            context.IsShared = true;
        }

        public void UnAuthorizeAllApplication(Context context)
        {
            string экспортноеПриложение = AppDomain.CurrentDomain.BaseDirectory.Replace("\\mono", string.Empty);
            string apachePath = экспортноеПриложение + "Apache2.4\\bin\\httpd.exe";

            DeauthorizeApplication(Application.ExecutablePath);
            DeauthorizeApplication(apachePath);

            // The next configuration goes back to loopback-only listening.
            context.IsShared = false;
        }
    }
}
