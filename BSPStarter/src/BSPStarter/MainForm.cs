/*
 * Runs the publication from an invisible form with a tray icon. On load it stops a second instance
 * and any folder path with non-ASCII characters; it then configures ports, starts the servers and
 * opens the browser. The tray menu opens the site again, shows help, turns network sharing on or
 * off, and exits. Changing sharing needs administrator rights. Without them, the program closes
 * and relaunches itself elevated with /share or /unshare. With them, it updates the firewall,
 * stops the servers, then configures and restarts them. Closing the form stops the server
 * processes.
 */
using Byte.CommonResources;
using Byte.ORM;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BSPStarter
{
    public class MainForm : Form
    {
        private IniFileConfigurator iniFileConfigurator = new IniFileConfigurator();
        private PublicationStopper publicationStopper = new PublicationStopper();

        private FirewallManager firewallManager = null;
        private DuplicatedStartDetecter duplicatedStartDetecter = null;
        
        private Context context = null;
        private PublicationStarter publicationStarter = null;

        private NotifyIcon ni;
        private System.ComponentModel.IContainer components = null;

        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        public static extern int GetSystemMetrics(int nIndex);
        /// <summary>
        /// Small-icon width and height indexes for GetSystemMetrics, used to size the tray icon.
        /// </summary>
        private static int SM_CXSMICON = 49;
        private static int SM_CYSMICON = 50;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private ComponentResourceManager resources;
        private System.Windows.Forms.MenuItem mi_Open;
        private System.Windows.Forms.MenuItem mi_Share;
        private System.Windows.Forms.MenuItem mi_UnShare;
        private System.Windows.Forms.MenuItem mi_Close;
        private System.Windows.Forms.MenuItem mi_Help;

        /// <summary>
        /// Builds the tray icon and menu items, and keeps the form itself invisible, zero-sized and
        /// out of the taskbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ni = new System.Windows.Forms.NotifyIcon(this.components);
            this.resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            mi_Open = new System.Windows.Forms.MenuItem();
            mi_Share = new System.Windows.Forms.MenuItem();
            mi_UnShare = new System.Windows.Forms.MenuItem();
            mi_Close = new System.Windows.Forms.MenuItem();
            mi_Help = new System.Windows.Forms.MenuItem();
            // 
            // mi_Open
            // 
            this.mi_Open.Text = CommonConstants.STR_Открыть;
            this.mi_Open.Click += new System.EventHandler(this.mi_Open_Click);
            // 
            // mi_Share
            // 
            this.mi_Share.Text = Res_HTML_publication.PublishForSharedAccess;
            this.mi_Share.Click += new System.EventHandler(this.mi_Share_Click);
            // 
            // mi_UnShare
            // 
            this.mi_UnShare.Text = Res_HTML_publication.StopSharedAccess;
            this.mi_UnShare.Click += new System.EventHandler(this.mi_UnShare_Click);
            // 
            // mi_Close
            // 
            this.mi_Close.Text = CommonConstants.STR_Выход;
            this.mi_Close.Click += new System.EventHandler(this.mi_Close_Click);
            // 
            // mi_Help
            // 
            this.mi_Help.Text = CommonConstants.STR_Помощь;
            this.mi_Help.Click += new System.EventHandler(this.mi_Help_Click);
            // 
            // ni
            // 
            this.ni.BalloonTipIcon = ToolTipIcon.Info;
            this.ni.BalloonTipTitle = this.Text;
            this.ni.Visible = true;
            this.ni.Icon = new Icon((Icon)resources.GetObject("HtmlPublication"), new Size(GetSystemMetrics(SM_CXSMICON), GetSystemMetrics(SM_CYSMICON)));
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(MainForm_FormClosed);
            this.Load += new System.EventHandler(MainForm_Load);
            this.Shown += new EventHandler(MainForm_Shown);
            this.Visible = false;
            this.WindowState = FormWindowState.Minimized;
            this.Size = new System.Drawing.Size(0, 0);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.Text = "MainForm";
        }

        public MainForm(FirewallManager firewallManager, DuplicatedStartDetecter duplicatedStartDetecter, Context context)
        {
            this.firewallManager = firewallManager;
            this.duplicatedStartDetecter = duplicatedStartDetecter;
            this.context = context;

            // Passes in the form's configurator and instance detector;
            // RestartWithAdministratorRights releases that detector's mutex.
            publicationStarter = new PublicationStarter(iniFileConfigurator, duplicatedStartDetecter);
            
            InitializeComponent();
        }

        static string STR_УстановитьNetFramework => Res_HTML_publication.InstallMicrosoftNetFramework40;

        private void mi_Help_Click(object sender, EventArgs e)
        {
            string helpURL = Byte.CommonResources.WikiConstants.GetURL(WikiConstants.ТипСправки.Пользователь, WikiConstants.HelpВерсия, "manual/html", null);
            Process.Start(helpURL);
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Hides the form again once it is shown, leaving only the tray icon.
            this.Hide();
        }

        private bool СодержитРусскиеСимволы(string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                // Any character code above 127 counts, for example an accented letter in the
                // folder path.
                if (c > 127) return true;
            }
            return false;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            string экспортноеПриложение = AppDomain.CurrentDomain.BaseDirectory;

            // Checked first, so a second copy exits before it touches ports or servers.
            if (!duplicatedStartDetecter.IsSingleInstance())
            {
                MessageBox.Show(Res_HTML_publication.ApplicationIsAlreadyStartedFromThis, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Environment.Exit(0);
            }

            if (!СодержитРусскиеСимволы(экспортноеПриложение))
            {
                string applicationPath = Application.ExecutablePath;
                // Keeps the tray tooltip within 63 characters, the NotifyIcon.Text limit: a
                // 70-character path becomes its first 60 characters plus "...", 63 in all.
                if (applicationPath.Length > 63)
                {
                    applicationPath = applicationPath.Substring(0, 60) + "...";
                }
                ni.Text = applicationPath;

                // From here on the folder is the one holding Apache2.4, MySQL Server 8.0 and www,
                // with any "\mono" removed.
                экспортноеПриложение = экспортноеПриложение.Replace("\\mono", string.Empty);
                iniFileConfigurator.ConfiguratePublication(context, экспортноеПриложение);
                publicationStarter.StartPublication(context, экспортноеПриложение);

                // Only the single argument /hidden stops the browser from opening; the unelevated
                // relaunch passes it.
                if (context.Args.Length != 1 || context.Args[0] != "/hidden")
                {
                    publicationStarter.OpenInBrowser(context);
                }

                ni.ContextMenu = new ContextMenu(new MenuItem[] { mi_Open, mi_Share, mi_UnShare, mi_Help, new MenuItem("-"), mi_Close });
                // Only the menu item that changes the current sharing state is shown.
                if (context.IsShared)
                {
                    mi_Share.Visible = false;
                    mi_UnShare.Visible = true;
                }
                else
                {
                    mi_Share.Visible = true;
                    mi_UnShare.Visible = false;
                }
            }
            else
            {
                MessageBox.Show(string.Format(Res_HTML_publication.FullPathToTheSpecifiedFolder, экспортноеПриложение), Res_HTML_publication.HtmlPublication, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Ends the application without configuring or starting anything.
                Close();
            }
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the servers recorded in the context whenever the form closes, including the
            // close before an elevated relaunch.
            publicationStopper.ClosePublicationProcesses(context);
        }

        private void mi_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mi_Open_Click(object sender, EventArgs e)
        {
            publicationStarter.OpenInBrowser(context);
        }

        public static bool IsMonoRuntime()
        {
            // The Mono runtime is detected by whether its Mono.Runtime type exists.
            return Type.GetType("Mono.Runtime") != null;
        }

        private void mi_Share_Click(object sender, EventArgs e)
        {
            string экспортноеПриложение = AppDomain.CurrentDomain.BaseDirectory.Replace("\\mono", string.Empty);

            if (IsMonoRuntime())
            {
                MessageBox.Show(STR_УстановитьNetFramework);
            }
            else if (!context.HasAdministrativeRight)
            {
                // Closing first stops the servers through FormClosed. The restart then releases
                // the mutex so the elevated copy passes the single-instance check, and this
                // process exits.
                Close();
                publicationStarter.RestartWithAdministratorRights(context, экспортноеПриложение, "/share");
            }
            else
            {
                // The order matters. The firewall change sets IsShared, the old servers must stop
                // so their ports are freed and their files rewritten, and reconfiguration then
                // writes the all-interfaces Listen line before the restart.
                firewallManager.AuthorizeAllApplication(context);

                publicationStopper.ClosePublicationProcesses(context);

                iniFileConfigurator.ConfiguratePublication(context, экспортноеПриложение);
                publicationStarter.StartPublication(context, экспортноеПриложение);
                publicationStarter.OpenInBrowser(context);

                mi_Share.Visible = false;
                mi_UnShare.Visible = true;
            }
        }

        private void mi_UnShare_Click(object sender, EventArgs e)
        {
            string экспортноеПриложение = AppDomain.CurrentDomain.BaseDirectory.Replace("\\mono", string.Empty);

            if (IsMonoRuntime())
            {
                MessageBox.Show(STR_УстановитьNetFramework);
            }
            else if (!context.HasAdministrativeRight)
            {
                // Same relaunch path as sharing, with /unshare for Program to act on.
                Close();
                publicationStarter.RestartWithAdministratorRights(context, экспортноеПриложение, "/unshare");
            }
            else
            {
                // Clears IsShared, so reconfiguration returns Apache to loopback and the browser
                // opens localhost.
                firewallManager.UnAuthorizeAllApplication(context);

                publicationStopper.ClosePublicationProcesses(context);

                iniFileConfigurator.ConfiguratePublication(context, экспортноеПриложение);
                publicationStarter.StartPublication(context, экспортноеПриложение);
                publicationStarter.OpenInBrowser(context);

                mi_Share.Visible = true;
                mi_UnShare.Visible = false;
            }
        }
    }
}
