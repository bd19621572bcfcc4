/*
 * Tests offline unlocking against a service process that the OfflineService fixture starts once
 * per class with the TestEnvironment variables. Keys are read through that service's proxy or
 * through LorlaZo.LorlaZo in the test process. Each test that needs a key first stores one with
 * MireVoMultiFactorAuthUSBAction. It then changes the key file, the stored date, the USB folder or
 * the culture, and checks the status string. The tests share that folder and the stored key, and
 * the Offline collection keeps them from running in parallel with other tests in that collection.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using AldaVan;
using LorlaZo;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// PriviNia started with the tests' USB disk folder, secure location and machine registry.
    /// </summary>
    public sealed class OfflineService : IDisposable
    {
        /// <summary>
        /// Started on a free port when xUnit builds the fixture, once for the class, and stopped in
        /// Dispose.
        /// </summary>
        internal ProgramUnderTest Service { get; } = ProgramUnderTest.StartService(ProgramUnderTest.FreePort(), environment: TestEnvironment.Variables);

        public void Dispose()
        {
            Service.Dispose();
        }
    }

    [Collection("Offline")]
    public class OfflineUnlockTests : IClassFixture<OfflineService>
    {
        private readonly OfflineService services;
        private readonly string usb = TestEnvironment.Usb;
        private readonly string user = Environment.UserName;

        public OfflineUnlockTests(OfflineService services)
        {
            this.services = services;
            // xUnit builds this class again for each test, so a folder that one test removes
            // exists again for the next.
            Directory.CreateDirectory(usb);
        }

        private string KeyFile => TestEnvironment.UsbKeyFile;

        /// <summary>
        /// Stores a new key through the tray: on the disk, then in the secure location.
        /// </summary>
        private void StoreNewKey()
        {
            Assert.Equal(ENUM_USB_UNLOCK_KEY_STATUS.UNLOCK_KEY_CONFIGURED_SUCCESSFULLY, new MireVoMultiFactorAuthUSBAction().ConfigurUserUnlockKey(usb));
        }

        private string[] Read(string userName, string offlineDetails)
        {
            USBKeyReadingStatus status = services.Service.Connect().ReadUnlockKeyFromUSB(userName, offlineDetails);
            // IsUSBAttached is not public, so it is read by reflection. The pair then compares as
            // two strings, for example 206 and True.
            bool attached = (bool)typeof(USBKeyReadingStatus).GetProperty("IsUSBAttached", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(status);
            return new[] { status.USBReadingStatus, attached.ToString() };
        }

        [Fact]
        public void StoredKeyOnTheDiskUnlocksByNameAndBySid()
        {
            StoreNewKey();
            Assert.Equal(new[] { "206", "True" }, Read(user, "30;True"));
            // The SID form ends in this process's Linux uid, taken from /proc/self/status, and
            // must find the same key as the user name does.
            string uid = Regex.Match(File.ReadAllText("/proc/self/status"), @"Uid:\s+(\d+)").Groups[1].Value;
            Assert.Equal(new[] { "206", "True" }, Read("S-1-5-21-1004336348-1177238915-682003330-" + uid, "30;True"));
        }

        [Fact]
        public void WrongMissingOrDetachedDiskIsReported()
        {
            StoreNewKey();
            // A freshly generated key differs from the stored one, which gives 12. Removing the
            // file gives 2 with the disk still attached. Removing the then-empty folder gives 0
            // and not attached.
            File.WriteAllText(KeyFile, NativeMethods.GENERATE_NEW_UNLOCK_KEY() + System.Environment.NewLine);
            Assert.Equal(new[] { "12", "True" }, Read(user, "30;True"));
            File.Delete(KeyFile);
            Assert.Equal(new[] { "2", "True" }, Read(user, "30;True"));
            Directory.Delete(usb);
            Assert.Equal(new[] { "0", "False" }, Read(user, "30;True"));
        }

        [Fact]
        public void UserWithoutStoredKeyIsReported()
        {
            Assert.Equal(new[] { "5", "True" }, Read("no-such-user", "30;True"));
        }

        [Theory]
        [InlineData(null, "30;True", "13")]
        [InlineData("", "30;True", "13")]
        [InlineData("13-45-2026-25-61-00", "30;True", "13")]
        [InlineData("now", "0;True", "13")]
        [InlineData("now", "30;True", "206")]
        [InlineData("40 days ago", "30;True", "13")]
        public void KeyExpiresByItsDateAndTheConfiguredDays(string created, string offlineDetails, string expected)
        {
            StoreNewKey();
            // Only the now and 40 days ago rows format a date, month first. The other rows store
            // created as it is, null and empty included.
            DateTime date = created == "now" ? DateTime.Now : DateTime.Now.AddDays(-40);
            TestEnvironment.SetStoredKeyDate(created == "now" || created == "40 days ago" ? date.ToString("MM-dd-yyyy-HH-mm-ss") : created);
            Assert.Equal(expected, new LorlaZo.LorlaZo().ReadUnlockKeyFromUSB(user, offlineDetails).USBReadingStatus);
        }

        [Fact]
        public void KeyDateIsReadMonthFirstUnderADayFirstCulture()
        {
            StoreNewKey();
            DateTime created = DateTime.Now;
            // Steps back to a day above 12, for example from the 5th to the last day of the month
            // before. The month-first string then cannot also be read day-first under en-GB.
            while (created.Day <= 12)
            {
                created = created.AddDays(-1);
            }
            TestEnvironment.SetStoredKeyDate(created.ToString("MM-dd-yyyy-HH-mm-ss"));
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("en-GB");
            try
            {
                Assert.Equal("206", new LorlaZo.LorlaZo().ReadUnlockKeyFromUSB(user, "30;True").USBReadingStatus);
                MireVoMultiFactorAuthAllUserUnlockKeyDetails details = new MireVoMultiFactorAuthAllUserUnlockKeyDetails { IsOfflineSupportConfigured = true, KeyUpdationDays = 30 };
                MireVoMultiFactorAuthAllUserUnlockKeyDetails.CalculateExpireDate(details);
                Assert.False(details.IsUnlockKeyExpiredToday);
            }
            finally
            {
                // Restores the culture even when an assertion fails, so later tests on this thread
                // still run under the original culture.
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void OfflineSettingIsStoredOnlyWhereTheInstallerMadeItsKey()
        {
            // Without the installer's key folder the update returns false. Once that folder
            // exists, the update returns true and the value is written to values.xml inside it.
            TestEnvironment.SetOfflineSetting(null);
            Assert.False(services.Service.Connect().UpdateUserOfflineSupportConfigurationSettings("30;True"));
            Directory.CreateDirectory(TestEnvironment.OfflineKey);
            Assert.True(services.Service.Connect().UpdateUserOfflineSupportConfigurationSettings("15;False"));
            Assert.Contains("15;False", File.ReadAllText(Path.Combine(TestEnvironment.OfflineKey, "values.xml")));
        }
    }
}
