using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.ComponentModel;

namespace AldaVan
{
    /// <summary>
    /// Provides access to a Windows Forms notify icon.
    /// </summary>
    class SysTrayApp : Form
    {
        private NotifyIcon trayIcon;
        internal ContextMenu trayMenu;
        

        /// <summary>
        /// Initializes a new instance of the <see cref="SysTrayApp"/> class.
        /// </summary>
        public SysTrayApp()
        {
            // Create a menu to use with the tray icon.
            trayMenu = new ContextMenu();
            trayMenu.MenuItems.Add(TorriTro.AldaVanResource.ResourceManager.GetString("TrayIconUpdateUnlockKeyOption"), OnUpdateUnlockKey);
            // The offline-configuration item exists only for admin users, so the Exit and Contact
            // Us positions differ between users. Index 0 is the only position that stays fixed.
            if (MireVoCommon.IsUserUACAdminUser()) { 
                trayMenu.MenuItems.Add(TorriTro.AldaVanResource.ResourceManager.GetString("TrayIconUpdateOfflineConfigurationOption"), OnUpdateOffLineConfiguration);
            }
            trayMenu.MenuItems.Add(TorriTro.AldaVanResource.ResourceManager.GetString("TrayIconExitOption"), OnExit);
            // This item has no click handler, so choosing it does nothing.
            trayMenu.MenuItems.Add(TorriTro.AldaVanResource.ResourceManager.GetString("TrayIconContactUs"));

            // Create a tray icon from the embedded icon resource.
            trayIcon = new NotifyIcon();
            trayIcon.Text = TorriTro.AldaVanResource.ResourceManager.GetString("DialogBoxTitle");

            Assembly myAssembly = Assembly.GetExecutingAssembly();
            // The name must match the embedded resource exactly. If no resource matches, this
            // returns null and the Icon constructor throws, failing startup.
            Stream myStream = myAssembly.GetManifestResourceStream("TorriTro.cp.ico");
            trayIcon.Icon = new Icon(myStream);
           
            // Add menu to tray icon and show it.
            trayIcon.ContextMenu = trayMenu;
            trayIcon.Visible = true;

            if (!MireVoCommon.IsOfflineSupportEnabled())
            {
                // Index 0 is the unlock-key item only because it is added first. Adding any item
                // ahead of it would make this line, and the offline handler, toggle the wrong
                // entry.
                trayMenu.MenuItems[0].Enabled = false;
            }
            // The event is static, so the subscription lasts for the process and keeps this form
            // reachable from it.
            UpdateOfflineConfigurationFromTrayIcon.OnOfflineChanged += new OfflineSupportChnagedDelegate(OnOfflineSupportChangedHandler);
        }


        private void OnOfflineSupportChangedHandler(bool offlineValue)
        {
            // Keeps the unlock-key item usable only while offline support is on. The value comes
            // from the configuration form's static event.
            trayMenu.MenuItems[0].Enabled = offlineValue;
        }

        private void OnUpdateUnlockKey(object sender, EventArgs e)
        {
            UpdateUnlockKeyFromTrayIcon keyUpdateForm = new UpdateUnlockKeyFromTrayIcon();
            keyUpdateForm.Show();
        }

        private void OnUpdateOffLineConfiguration(object sender, EventArgs e)
        {
            UpdateOfflineConfigurationFromTrayIcon offlineConfigForm = new UpdateOfflineConfigurationFromTrayIcon();
            offlineConfigForm.Show();

        }

        /// <summary>
        /// Raises the <see cref="Form.Load" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> containing the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            // Hidden here so that only the tray icon shows when the application runs this form.
            Visible = false; // Hide form window.
            ShowInTaskbar = false; // Remove from taskbar.

            base.OnLoad(e);
        }
        /// <summary>
        /// Handles the Click event of the Exit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnExit(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Control" /> and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="isDisposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool isDisposing)
        {
            // Disposing the NotifyIcon removes the icon from the tray rather than leaving it
            // behind until the pointer passes over it.
            if (isDisposing)
            { 
                // Release the icon resource.
                trayIcon.Dispose();
            }
             

            base.Dispose(isDisposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SysTrayApp));
            this.SuspendLayout();
            // 
            // SysTrayApp
            // 
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SysTrayApp";
            this.ResumeLayout(false);

        }
    }
}
