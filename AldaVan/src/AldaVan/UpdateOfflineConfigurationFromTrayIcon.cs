/*
 * A fixed dialog that shows the stored offline settings, checks the typed day count with
 * CheckDays, and sends "days;flag" to the local service through a LandeTra proxy. The constructor
 * fills the controls once from the stored details. btnUpdate_Click validates the input, calls the
 * service off the window thread, waits for the answer and reports it in lblStatus. Only an update
 * the service reports as stored raises OnOfflineChanged, so listeners never receive a refused
 * value.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using TorriTro;
using TorriTro.ProxyLocalService;

namespace AldaVan
{
    internal delegate void OfflineSupportChnagedDelegate(bool offlineValue);

    /// <summary>
    /// Sets the offline support configuration ("days;True|False") through the local service;
    /// opened from the tray menu by an admin.
    /// </summary>
    public partial class UpdateOfflineConfigurationFromTrayIcon : Form
    {
        /// <summary>
        /// Raised with the new offline support flag after the service has stored it.
        /// </summary>
        internal static event OfflineSupportChnagedDelegate OnOfflineChanged;

        public UpdateOfflineConfigurationFromTrayIcon()
        {
            InitializeComponent();
            Stream streamReadIcon = Assembly.GetExecutingAssembly().GetManifestResourceStream("TorriTro.cp.ico");
            this.Icon = new Icon(streamReadIcon);
            this.Text = AldaVanResource.ResourceManager.GetString("UpdateOfflineSettingsDialogTitle");
            lblDays.Text = AldaVanResource.ResourceManager.GetString("KeyExpireDaysValidationLableMessage");
            chkOfflineRequired.Text = AldaVanResource.ResourceManager.GetString("CheckBoxIsOfflineRequired");
            btnUpdate.Text = AldaVanResource.ResourceManager.GetString("ButtonUpdateText");
            btnClose.Text = AldaVanResource.ResourceManager.GetString("ButtonCloseText");
            // Stored days of 0 or less leave the box empty instead of showing 0, so the admin must
            // type a value that CheckDays accepts before Update can succeed.
            MireVoMultiFactorAuthAllUserUnlockKeyDetails current = MireVoMultiFactorAuthAllUserUnlockKeyDetails.GET_USER_OFFLINE_DETAILS(MireVoCommon.ReadOfflineDetails(), null);
            txtDays.Text = current.KeyUpdationDays > 0 ? current.KeyUpdationDays.ToString() : string.Empty;
            chkOfflineRequired.Checked = current.IsOfflineSupportConfigured;
        }

        /// <summary>
        /// The message that refuses the days text, or null for a whole number from 7 to 30.
        /// </summary>
        internal static string CheckDays(string days)
        {
            int value;
            // TryParse fails on empty, non-numeric or out-of-int text, such as "abc" or
            // "99999999999", and all of these get the not-a-number message.
            if (!int.TryParse(days, out value))
            {
                return AldaVanResource.ResourceManager.GetString("KeyExpireTimeNotNumber");
            }
            // Negatives are tested before the range, so "-3" gets its own message while "5" or
            // "31" fall through to the range message; 7 and 30 are both accepted.
            if (value < 0)
            {
                return AldaVanResource.ResourceManager.GetString("keyExpireDaysNegativeNumber");
            }
            if (value < 7 || value > 30)
            {
                return AldaVanResource.ResourceManager.GetString("ExpireDaysBetween7to30");
            }
            return null;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            string refused = CheckDays(txtDays.Text);
            if (refused != null)
            {
                ShowStatus(refused, Color.Red);
                return;
            }

            bool isUpdated;
            // CheckDays has already shown that the text parses, so int.Parse cannot throw here.
            // Reparsing also normalises the text: " +014" with the box checked sends "14;True".
            string value = int.Parse(txtDays.Text) + ";" + chkOfflineRequired.Checked;
            try
            {
                // The call runs off the window thread: Mono's WCF client can stop waiting on the
                // window's synchronization context.
                isUpdated = Task.Run(() =>
                {
                    // A new proxy is created for each click and disposed as soon as the call
                    // returns.
                    using (LandeTra proxy = new LandeTra())
                    {
                        return proxy.UpdateUserOfflineSupportConfigurationSettings(value);
                    }
                }).Result;
            }
            catch (AggregateException ex) when (ex.InnerException is CommunicationException)
            {
                // Result wraps failures in AggregateException. Only a communication failure
                // becomes a status message; any other error leaves this handler uncaught.
                ShowStatus(AldaVanResource.ResourceManager.GetString("NetworkNotAvailableServiceDown"), Color.Red);
                return;
            }

            if (isUpdated)
            {
                ShowStatus(AldaVanResource.ResourceManager.GetString("OfflineConfigurationSuccessMessage"), Color.Green);
                // The event is static, so subscribers get the checkbox value without holding this
                // form. With no subscribers the null-conditional call does nothing.
                OnOfflineChanged?.Invoke(chkOfflineRequired.Checked);
            }
            else
            {
                ShowStatus(AldaVanResource.ResourceManager.GetString("OfflineConfigurationUpdateFailMessage"), Color.Red);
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
