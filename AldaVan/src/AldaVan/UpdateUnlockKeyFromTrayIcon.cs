/*
 * A fixed dialog that lists attached USB disks, lets the user pick one, and passes its text to
 * ConfigurUserUnlockKey, showing success or failure in lblStatus. The list is filled in the
 * constructor and filled again each time the drop-down opens; nothing else is kept between clicks.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TorriTro;

namespace AldaVan
{
    /// <summary>
    /// Writes a new unlock key to a chosen USB disk and stores it; opened from the tray menu.
    /// </summary>
    public partial class UpdateUnlockKeyFromTrayIcon : Form
    {
        public UpdateUnlockKeyFromTrayIcon()
        {
            InitializeComponent();
            Stream streamReadIcon = Assembly.GetExecutingAssembly().GetManifestResourceStream("TorriTro.cp.ico");
            this.Icon = new Icon(streamReadIcon);
            this.Text = AldaVanResource.ResourceManager.GetString("UpdateUnlockKeyDialogTitle");
            // The resource text is a format string whose {0} receives the current user name.
            lblUSBList.Text = String.Format(AldaVanResource.ResourceManager.GetString("FoundUSBListMessage"), Environment.UserName);
            btnUpdateKey.Text = AldaVanResource.ResourceManager.GetString("ButtonUpdateKeyText");
            btnClose.Text = AldaVanResource.ResourceManager.GetString("ButtonCloseText");
            RefreshUSBList();
        }

        private void RefreshUSBList()
        {
            // Clearing drops any earlier selection, so a chosen disk always comes from the latest
            // read.
            cmbUSBList.Items.Clear();
            cmbUSBList.Items.AddRange(MireVoMultiFactorAuthAllKeyExpireDialog.GetAttachedUSB().ToArray());
        }

        private void cmbUSBList_DropDown(object sender, EventArgs e)
        {
            // The list is read again at each selection, so a disk attached meanwhile shows up.
            RefreshUSBList();
        }

        private void btnUpdateKey_Click(object sender, EventArgs e)
        {
            // This happens when the list was empty, or when opening the drop-down refreshed it and
            // no item was picked.
            if (cmbUSBList.SelectedItem == null)
            {
                ShowStatus(AldaVanResource.ResourceManager.GetString("USBNotSelected"), Color.Red);
                return;
            }

            ENUM_USB_UNLOCK_KEY_STATUS status = new MireVoMultiFactorAuthUSBAction().ConfigurUserUnlockKey(cmbUSBList.SelectedItem.ToString());
            // Any status other than the success value, whatever its cause, shows the same failure
            // message.
            if (status == ENUM_USB_UNLOCK_KEY_STATUS.UNLOCK_KEY_CONFIGURED_SUCCESSFULLY)
            {
                ShowStatus(AldaVanResource.ResourceManager.GetString("KeyUpdationFromTrayIconSuccessMessage"), Color.Green);
            }
            else
            {
                ShowStatus(AldaVanResource.ResourceManager.GetString("UnlockKeyFailMessage"), Color.Red);
            }
        }

        private void ShowStatus(string message, Color color)
        {
            lblStatus.Text = message;
            lblStatus.ForeColor = color;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
