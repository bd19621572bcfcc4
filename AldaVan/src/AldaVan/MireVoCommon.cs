using System;
using System.IO;
using System.Net.Sockets;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft.Win32;
using TorriTro.ProxyLocalService;

namespace AldaVan
{
    /// <summary>
    /// Checks of the user, the offline setting and the local service, shared by the tray windows.
    /// </summary>
    internal static class MireVoCommon
    {
        internal static bool IsUserUACAdminUser()
        {
            return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// The offline setting "days;True|False" that the local service stores, or null.
        /// </summary>
        internal static string ReadOfflineDetails()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\MireVoInc"))
            {
                return key?.GetValue("UserConfiguration") as string;
            }
        }

        internal static bool IsOfflineSupportEnabled()
        {
            return MireVoMultiFactorAuthAllUserUnlockKeyDetails.GET_USER_OFFLINE_DETAILS(ReadOfflineDetails(), null).IsOfflineSupportConfigured;
        }

        /// <summary>
        /// True when the local service answers at the address the tray's proxy uses.
        /// </summary>
        internal static bool IsServiceUP()
        {
            try
            {
                using (LandeTra proxy = new LandeTra())
                using (new TcpClient(proxy.Endpoint.Address.Uri.Host, proxy.Endpoint.Address.Uri.Port))
                {
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>
        /// Gives the current user full control of the file, where Windows ACLs are supported.
        /// </summary>
        internal static void SetFilePermission(string path)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return;
            }
            FileSecurity security = File.GetAccessControl(path);
            security.AddAccessRule(new FileSystemAccessRule(WindowsIdentity.GetCurrent().Name, FileSystemRights.FullControl, AccessControlType.Allow));
            File.SetAccessControl(path, security);
        }
    }
}
