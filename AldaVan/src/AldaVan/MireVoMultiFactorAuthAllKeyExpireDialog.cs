/*
 * Shows a modal reminder that the user's unlock key is about to expire, with the hours left, and
 * lets the user renew or dismiss it. KeyExpireReminder is the entry point: it closes any dialog
 * already held in the static instance field, on that dialog's own thread if needed, and then shows
 * a new one modally. Yes checks the service and the attached removable drives, then hands over to
 * the key update dialog or the USB prompt. No just closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Drawing;
using TorriTro;

namespace AldaVan
{
    public partial class MireVoMultiFactorAuthAllKeyExpireDialog : Form
    {
        /// <summary>
        /// Set by every constructor call, so it holds the most recently built dialog;
        /// KeyExpireReminder closes that one before showing another.
        /// </summary>
        internal static MireVoMultiFactorAuthAllKeyExpireDialog instance;

        internal MireVoMultiFactorAuthAllKeyExpireDialog(string daysRemaing, double hoursRemaing)
        {
            Application.EnableVisualStyles();
            InitializeComponent();
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            Stream streamReadIcon = myAssembly.GetManifestResourceStream("TorriTro.cp.ico");
            this.Icon = new Icon(streamReadIcon);

            // Values below one show as "0", so 0.5 and -27 both display "0", while 53 displays
            // "53".
            string convertedHourIntoString = hoursRemaing >= 1 ? hoursRemaing.ToString() : "0";

            lblExpireMessage1.Text = String.Format(AldaVanResource.ResourceManager.GetString("UnlockKeyRemaingHours"), convertedHourIntoString);
            this.Name = AldaVanResource.ResourceManager.GetString("DialogBoxTitle");
            this.Text = AldaVanResource.ResourceManager.GetString("DialogBoxTitle");
            // These settings run after InitializeComponent and override the designer's values, so
            // the dialog appears in the taskbar and has a fixed border.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.TopMost = true;
            this.Activate();
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ShowInTaskbar = true;
            instance = this;
        }

        private void btnExpireYes_Click(object sender, EventArgs e)
        {
            // When the service is down, the dialog stays open and the reason is shown in red in
            // the second label.
            if (MireVoCommon.IsServiceUP())
            {
                List<string> usbs = GetAttachedUSB();
                //If USB exists, configure new key...
                if (usbs.Count > 0)
                {
                    this.Close();
                    new MireVoUpdateExpUnlockKey().ShowDialog();
                }
                else //Information to attached USB
                {
                    this.Close();
                    AldaVan.ShowUSBDialog();
                }
            }
            else
            {
                lblExpireMessage2.Text = AldaVanResource.ResourceManager.GetString("NetworkNotAvailableServiceDown");
                lblExpireMessage2.ForeColor = Color.Red;
            }
        }

        private void btnExpireNo_Click(object sender, EventArgs e)
        {
            // The button is also the form's CancelButton, so Escape leads here as well.
            if (instance.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    this.Close();
                }));
            }
            else
            {
                this.Close();
            }
        }

        internal static void KeyExpireReminder(string daysRemaing, double hoursRemaing)
        {
            if (instance == null)
            {
                new MireVoMultiFactorAuthAllKeyExpireDialog(daysRemaing, hoursRemaing).ShowDialog();
                return;
            }

            if (instance.InvokeRequired)
            {
                instance.Invoke(new MethodInvoker(delegate { instance.Close(); }));
            }
            else
            {
                instance.Close();
            }
            new MireVoMultiFactorAuthAllKeyExpireDialog(daysRemaing, hoursRemaing).ShowDialog();
        }

        /// <summary>
        /// Returns the root names of ready removable drives with the trailing backslash trimmed, so
        /// "E:\" becomes "E:"; the list is empty when none is attached.
        /// </summary>
        internal static List<string> GetAttachedUSB()
        {
            List<string> usbList = new List<string>();
            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo driveInformation in drives)
            {
                if (driveInformation.IsReady == true && driveInformation.DriveType == DriveType.Removable)
                {
                    usbList.Add(driveInformation.Name.TrimEnd('\\'));
                }
            }
            return usbList;
        }
    }
}
