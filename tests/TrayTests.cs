/*
 * Exercises the tray program's menu, windows and key-expiry rules against a USB folder, a stored
 * key file and the machine registry, all reached through TestEnvironment. Window work runs inside
 * OnWindowThread. WhenOpen callbacks answer modal windows and close the tray so that
 * Application.Run and Main return. Tests that need the service start it on TrayServicePort first,
 * and one test works after it has stopped. The offline setting is a "days;flag" string read back
 * from the registry, and key dates are stored as MM-dd-yyyy-HH-mm-ss text.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AldaVan;
using Microsoft.Win32;
using TorriTro;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// The tray program's windows, created as the program creates them, on a screen of Xvfb.
    /// </summary>
    [Collection("Offline")]
    public class TrayTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the USB folder is recreated before each
        /// one; the reminder test deletes it.
        /// </summary>
        public TrayTests()
        {
            Directory.CreateDirectory(TestEnvironment.Usb);
        }

        private static string Text(string name)
        {
            // Looks up a message by its resource name so assertions compare against the same text
            // the windows show.
            return AldaVanResource.ResourceManager.GetString(name);
        }

        private static void StoreKeyCreated(DateTime created)
        {
            // Writes a real key to the USB folder and requires success, then overwrites its stored
            // date so expiry can be checked for a key of any age.
            Assert.Equal(ENUM_USB_UNLOCK_KEY_STATUS.UNLOCK_KEY_CONFIGURED_SUCCESSFULLY, new MireVoMultiFactorAuthUSBAction().ConfigurUserUnlockKey(TestEnvironment.Usb));
            // Other date formats are treated as expired with nothing remaining, as the expiry
            // theory shows.
            TestEnvironment.SetStoredKeyDate(created.ToString("MM-dd-yyyy-HH-mm-ss"));
        }

        private static string OfflineSetting()
        {
            // Reads the value straight from the registry, so assertions check what was saved and
            // not what a window reports.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\MireVoInc"))
            {
                return key.GetValue("UserConfiguration") as string;
            }
        }

        [Fact]
        public void TrayMenuFollowsTheOfflineSettingAndExitEndsTheProgram()
        {
            TestEnvironment.OnWindowThread(() =>
            {
                // With no offline setting, the "Update unlock key" item at index 0 must start
                // disabled.
                TestEnvironment.SetOfflineSetting(null);
                using (SysTrayApp tray = new SysTrayApp())
                {
                    Assert.False(tray.trayMenu.MenuItems[0].Enabled);
                    Assert.Equal(new[] { "Update unlock key", "Update offline configuration", "Exit", "Contact Us" }, tray.trayMenu.MenuItems.Cast<MenuItem>().Select(item => item.Text));
                }

                TestEnvironment.SetOfflineSetting("30;True");
                using (SysTrayApp tray = new SysTrayApp())
                {
                    Assert.True(tray.trayMenu.MenuItems[0].Enabled);
                    // Exit is index 2; clicking it once the tray window opens is what lets
                    // Application.Run return.
                    TestEnvironment.WhenOpen("SysTrayApp", shown => tray.trayMenu.MenuItems[2].PerformClick());
                    Application.Run(tray);
                }
            });
        }

        [Fact]
        public void UpdateUnlockKeyWritesTheChosenDiskAndStoresTheKey()
        {
            TestEnvironment.OnWindowThread(() =>
            {
                using (UpdateUnlockKeyFromTrayIcon window = new UpdateUnlockKeyFromTrayIcon())
                {
                    window.Show();
                    Label status = TestEnvironment.Find<Label>(window, "lblStatus");
                    TestEnvironment.Find<Button>(window, "btnUpdateKey").PerformClick();
                    // A click with no disk chosen only produces the not-selected message.
                    Assert.Equal(Text("USBNotSelected"), status.Text);

                    // Choosing the USB folder from the list lets the second click write the key.
                    TestEnvironment.Find<ComboBox>(window, "cmbUSBList").SelectedItem = TestEnvironment.Usb;
                    TestEnvironment.Find<Button>(window, "btnUpdateKey").PerformClick();
                    Assert.Equal(Text("KeyUpdationFromTrayIconSuccessMessage"), status.Text);
                }
            });
            // The stored key file holds two parts joined by '&'. If the first part is A and the
            // key file on the disk starts with the line B, the second part must be AB.
            string[] stored = File.ReadAllText(TestEnvironment.StoredKey).Split('&');
            Assert.Equal(stored[1], stored[0] + File.ReadAllLines(TestEnvironment.UsbKeyFile)[0]);
        }

        [Fact]
        public void OfflineConfigurationGoesThroughTheServiceAndTurnsTheUnlockKeyItem()
        {
            // Starts without an offline setting, so the menu item begins disabled and any enabling
            // must come from this window.
            TestEnvironment.SetOfflineSetting(null);
            // The window sends its update through the service, which must listen on the port the
            // tray uses.
            using (ProgramUnderTest.StartService(TestEnvironment.TrayServicePort, environment: TestEnvironment.Variables))
            {
                TestEnvironment.OnWindowThread(() =>
                {
                    // The tray is created next to the window so its menu can be checked against
                    // each saved setting.
                    using (SysTrayApp tray = new SysTrayApp())
                    using (UpdateOfflineConfigurationFromTrayIcon window = new UpdateOfflineConfigurationFromTrayIcon())
                    {
                        window.Show();
                        Label status = TestEnvironment.Find<Label>(window, "lblStatus");
                        Button update = TestEnvironment.Find<Button>(window, "btnUpdate");
                        CheckBox offline = TestEnvironment.Find<CheckBox>(window, "chkOfflineRequired");
                        TestEnvironment.Find<TextBox>(window, "txtDays").Text = "30";
                        offline.Checked = true;
                        update.PerformClick();
                        // The first update fails because the offline key folder does not exist
                        // yet; once it is created, the same request succeeds.
                        Assert.Equal(Text("OfflineConfigurationUpdateFailMessage"), status.Text);

                        Directory.CreateDirectory(TestEnvironment.OfflineKey);
                        update.PerformClick();
                        Assert.Equal(Text("OfflineConfigurationSuccessMessage"), status.Text);
                        // Success saves days then flag, "30;True", and enables the unlock key item
                        // in the tray that is already open.
                        Assert.Equal("30;True", OfflineSetting());
                        Assert.True(tray.trayMenu.MenuItems[0].Enabled);

                        offline.Checked = false;
                        update.PerformClick();
                        // Unchecking keeps the days, flips the flag to False and disables the item
                        // again.
                        Assert.Equal("30;False", OfflineSetting());
                        Assert.False(tray.trayMenu.MenuItems[0].Enabled);

                        TestEnvironment.Find<TextBox>(window, "txtDays").Text = "45";
                        update.PerformClick();
                        // 45 is outside 7 to 30, so it is refused before saving and the registry
                        // still holds "30;False".
                        Assert.Equal(Text("ExpireDaysBetween7to30"), status.Text);
                        Assert.Equal("30;False", OfflineSetting());
                    }
                });
            }
        }

        [Fact]
        public void OfflineDetailsAreReadAsDaysAndFlag()
        {
            // With no object passed in, a "days;flag" string fills a new one.
            MireVoMultiFactorAuthAllUserUnlockKeyDetails read = MireVoMultiFactorAuthAllUserUnlockKeyDetails.GET_USER_OFFLINE_DETAILS("30;True", null);
            Assert.Equal(30, read.KeyUpdationDays);
            Assert.True(read.IsOfflineSupportConfigured);

            // A string without ';' returns the same object untouched, so its days stay at 30.
            Assert.Same(read, MireVoMultiFactorAuthAllUserUnlockKeyDetails.GET_USER_OFFLINE_DETAILS("15", read));
            Assert.Equal(30, read.KeyUpdationDays);

            // Parts that do not parse reset the object to 0 days and no offline support.
            MireVoMultiFactorAuthAllUserUnlockKeyDetails.GET_USER_OFFLINE_DETAILS("many;yes", read);
            Assert.Equal(0, read.KeyUpdationDays);
            Assert.False(read.IsOfflineSupportConfigured);

            read.IsOfflineSupportConfigured = true;
            // An empty string clears the flag even though it was just set to true.
            Assert.False(MireVoMultiFactorAuthAllUserUnlockKeyDetails.GET_USER_OFFLINE_DETAILS(string.Empty, read).IsOfflineSupportConfigured);
        }

        [Theory]
        [InlineData(true, "1", false, 1, 47)]
        [InlineData(true, "2.5", true, 0, 11)]
        [InlineData(true, "", true, 0, 0)]
        [InlineData(true, "13-45-2026-25-61-00", true, 0, 0)]
        [InlineData(true, "12-14-2026", true, 0, 0)]
        [InlineData(false, "1", true, 0, 0)]
        public void KeyExpiryIsWorkedOutFromTheStoredDate(bool offline, string created, bool expiredToday, int days, int hours)
        {
            // A real key must exist before its date is overwritten.
            StoreKeyCreated(DateTime.Now);
            double daysAgo;
            // Numeric cases are key ages in days, turned into the stored date format; any other
            // text is written as-is to test bad dates.
            TestEnvironment.SetStoredKeyDate(double.TryParse(created, out daysAgo) ? DateTime.Now.AddDays(-daysAgo).ToString("MM-dd-yyyy-HH-mm-ss") : created);
            MireVoMultiFactorAuthAllUserUnlockKeyDetails details = new MireVoMultiFactorAuthAllUserUnlockKeyDetails { IsOfflineSupportConfigured = offline, KeyUpdationDays = 3 };
            // With KeyUpdationDays 3, a key 1 day old has just under 48 hours left, giving 47
            // hours and 1 whole day. Hours count all remaining time, not what is left after whole
            // days. At 2.5 days old, just under 12 hours remain, which counts as expiring today
            // with 0 days and 11 hours. Empty or unparseable dates, and offline support turned
            // off, all give expired today with 0 and 0.
            MireVoMultiFactorAuthAllUserUnlockKeyDetails.CalculateExpireDate(details);
            Assert.Equal(expiredToday, details.IsUnlockKeyExpiredToday);
            Assert.Equal(days, details.KeyExpiringDaysRemaining);
            Assert.Equal(hours, details.KeyExpiringHoursRemaining);
        }

        [Theory]
        [InlineData("abc", "KeyExpireTimeNotNumber")]
        [InlineData("-5", "keyExpireDaysNegativeNumber")]
        [InlineData("6", "ExpireDaysBetween7to30")]
        [InlineData("31", "ExpireDaysBetween7to30")]
        [InlineData("30", null)]
        public void DaysMustBeAWholeNumberFrom7To30(string days, string refusal)
        {
            // CheckDays returns null for accepted input and refusal text otherwise: non-numbers,
            // then negatives, then values outside 7 to 30 each get their own message.
            Assert.Equal(refusal == null ? null : Text(refusal), UpdateOfflineConfigurationFromTrayIcon.CheckDays(days));
        }

        [Fact]
        public void StartRemindsOnlyOfAKeyExpiringWithinTheDay()
        {
            TestEnvironment.SetOfflineSetting("30;True");
            // A key 29.5 days old with 30 allowed days has just under 12 hours left, so Main shows
            // the reminder; the whole hours read 11, or 10 if time slips.
            StoreKeyCreated(DateTime.Now.AddDays(-29).AddHours(-12));
            string reminder = null;
            TestEnvironment.OnWindowThread(() =>
            {
                TestEnvironment.WhenOpen("MireVoMultiFactorAuthAllKeyExpireDialog", dialog =>
                {
                    reminder = TestEnvironment.Find<Label>(dialog, "lblExpireMessage1").Text;
                    // Answering No lets Main go on to the tray window, which is then closed so
                    // that Main returns.
                    TestEnvironment.Find<Button>(dialog, "btnExpireNo").PerformClick();
                    TestEnvironment.WhenOpen("SysTrayApp", tray => tray.Close());
                });
                global::AldaVan.AldaVan.Main();
            });
            Assert.Matches("^About 1[01] hours$", reminder);

            // At 28 days old about two days remain, more than a day, so no reminder may open.
            StoreKeyCreated(DateTime.Now.AddDays(-28));
            bool reminded = false;
            TestEnvironment.OnWindowThread(() =>
            {
                TestEnvironment.WhenOpen("MireVoMultiFactorAuthAllKeyExpireDialog", dialog => { reminded = true; dialog.Close(); });
                TestEnvironment.WhenOpen("SysTrayApp", tray => tray.Close());
                global::AldaVan.AldaVan.Main();
            });
            Assert.False(reminded);
        }

        [Fact]
        public void ReminderYesUpdatesTheKeyOrAsksForADiskAndNoCloses()
        {
            using (ProgramUnderTest.StartService(TestEnvironment.TrayServicePort, environment: TestEnvironment.Variables))
            {
                TestEnvironment.OnWindowThread(() =>
                {
                    // With the USB folder present, Yes opens the unlock key window titled with the
                    // configure text and disposes the reminder.
                    MireVoMultiFactorAuthAllKeyExpireDialog withDisk = new MireVoMultiFactorAuthAllKeyExpireDialog("0", 5);
                    withDisk.Show();
                    string opened = null;
                    TestEnvironment.WhenOpen("MireVoUpdateExpUnlockKey", window => { opened = window.Text; window.Close(); });
                    TestEnvironment.Find<Button>(withDisk, "btnExpireYes").PerformClick();
                    Assert.Equal(Text("ConfigureUnlockKeyDialog"), opened);
                    Assert.True(withDisk.IsDisposed);

                    // Without the USB folder, Yes asks for a disk in a message box instead.
                    Directory.Delete(TestEnvironment.Usb, true);
                    MireVoMultiFactorAuthAllKeyExpireDialog withoutDisk = new MireVoMultiFactorAuthAllKeyExpireDialog("0", 5);
                    withoutDisk.Show();
                    bool asked = false;
                    TestEnvironment.WhenOpen("MessageBoxForm", box => { asked = true; box.Close(); });
                    TestEnvironment.Find<Button>(withoutDisk, "btnExpireYes").PerformClick();
                    Assert.True(asked);

                    MireVoMultiFactorAuthAllKeyExpireDialog answeredNo = new MireVoMultiFactorAuthAllKeyExpireDialog("0", 5);
                    answeredNo.Show();
                    // No disposes the dialog.
                    TestEnvironment.Find<Button>(answeredNo, "btnExpireNo").PerformClick();
                    Assert.True(answeredNo.IsDisposed);
                });
            }

            // Runs after the service has been disposed, so Yes reaches no service; the dialog
            // stays visible and shows the service-down text.
            TestEnvironment.OnWindowThread(() =>
            {
                using (MireVoMultiFactorAuthAllKeyExpireDialog serviceDown = new MireVoMultiFactorAuthAllKeyExpireDialog("0", 5))
                {
                    serviceDown.Show();
                    TestEnvironment.Find<Button>(serviceDown, "btnExpireYes").PerformClick();
                    Assert.Equal(Text("NetworkNotAvailableServiceDown"), TestEnvironment.Find<Label>(serviceDown, "lblExpireMessage2").Text);
                    Assert.True(serviceDown.Visible);
                }
            });
        }
    }
}
