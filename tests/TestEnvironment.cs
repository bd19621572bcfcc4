using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace Security.Tests
{
    /// <summary>
    /// A USB disk folder, a secure location and a machine registry of the tests' own, set for this
    /// process before anything reads them, and handed to the programs the tests start.
    /// </summary>
    internal static class TestEnvironment
    {
        public const int TrayServicePort = 18733;

        static TestEnvironment()
        {
            string folder = Path.Combine(Path.GetTempPath(), "security-tests-" + Guid.NewGuid().ToString("N"));
            Variables = new Dictionary<string, string>
            {
                ["MIREVO_USB_DISKS"] = Path.Combine(folder, "usb"),
                ["MIREVO_SECURE_LOCATION"] = Path.Combine(folder, "secure"),
                ["MONO_REGISTRY_PATH"] = Path.Combine(folder, "registry")
            };
            foreach (KeyValuePair<string, string> variable in Variables)
            {
                Environment.SetEnvironmentVariable(variable.Key, variable.Value);
            }
        }

        public static Dictionary<string, string> Variables { get; }

        public static string Usb => Variables["MIREVO_USB_DISKS"];

        public static string UsbKeyFile => Path.Combine(Usb, "MireVoMultiFactorAuthSystemUnlockKey.txt");

        public static string StoredKey => Path.Combine(Variables["MIREVO_SECURE_LOCATION"], Environment.UserName + ".key");

        public static string OfflineKey => Path.Combine(Variables["MONO_REGISTRY_PATH"], "LocalMachine", "software", "mirevoinc");

        /// <summary>
        /// Makes HKLM\SOFTWARE\MireVoInc hold the offline setting, or removes the key for null.
        /// </summary>
        public static void SetOfflineSetting(string value)
        {
            if (Directory.Exists(OfflineKey))
            {
                Directory.Delete(OfflineKey, true);
            }
            if (value != null)
            {
                Directory.CreateDirectory(OfflineKey);
                File.WriteAllText(Path.Combine(OfflineKey, "values.xml"), "<values><value name=\"UserConfiguration\" type=\"string\">" + value + "</value></values>");
            }
        }

        /// <summary>
        /// Rewrites the date on the stored key, as if the key were stored at that time; null leaves it out.
        /// </summary>
        public static void SetStoredKeyDate(string created)
        {
            string[] parts = File.ReadAllText(StoredKey).Split('&');
            File.WriteAllText(StoredKey, parts[0] + "&" + parts[1] + (created == null ? string.Empty : "&" + created));
        }

        /// <summary>
        /// Runs the action on a thread of its own, as the tray's window thread.
        /// </summary>
        public static void OnWindowThread(Action action)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    // Mono's timers tick on a new thread only once a window handle was made there.
                    using (Control first = new Control())
                    {
                        first.CreateControl();
                    }
                    action();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromSeconds(60)))
            {
                throw new TimeoutException("the window thread did not end");
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>
        /// Once a window whose type has the name has been open for half a second (Mono keeps
        /// painting a window that is closed before its first paint), hands it to the action.
        /// </summary>
        public static void WhenOpen(string typeName, Action<Form> action)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            int ticksOpen = 0;
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open.GetType().Name == typeName && open.Visible);
                ticksOpen = form == null ? 0 : ticksOpen + 1;
                if (ticksOpen == 5)
                {
                    timer.Dispose();
                    action(form);
                }
            };
            timer.Start();
        }

        public static T Find<T>(Control window, string name) where T : Control
        {
            return (T)window.Controls.Find(name, true).Single();
        }
    }
}
