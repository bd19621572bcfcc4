/*
 * Runs per-call WCF operations that check a local user against a remote SOAP authentication
 * service, carry out its multi-factor steps, and match an unlock key on a removable drive against
 * one read through a native library. User names pass through SetUserNameFormat, passwords and
 * answers are Triple DES encrypted under a key derived from that name, and replies become
 * ServiseResponseDetails objects. GetUserMultiFactorAuthenticationDetails must run before
 * ValidateUserMultiFactorAuthentication for the same user, because it stores the service's user
 * name in the static TempUserNames map that the validation reads. Smaller operations probe the
 * network, registration and USB support, and write offline settings to the registry.
 */
using BrariNoFramework;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using TortatiaFramework.Utils;
using Microsoft.Win32;
using System.Security.Principal;
using System.ServiceModel.Channels;
using System.Configuration;
using System.ServiceModel.Configuration;
using System.Xml.Serialization;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace LorlaZo
{    
    /// <summary>
    /// PerCall gives every operation a fresh instance, so _brariNo lasts only one call and WCF
    /// disposes the instance afterwards; the static TempUserNames is the only state that survives
    /// between calls.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = System.ServiceModel.InstanceContextMode.PerCall)]
    public class LorlaZo : ILorlaZo, IDisposable
    {
        #region Fields

        /// <summary>
        /// Same library name as the DllImport below, which spells it out again as a literal.
        /// </summary>
        private const string dllName = "MireVoMultiFactorAuthAllEncryption.dll";
        /// <summary>
        /// Holds the SOAP client of the current operation; each method that calls the service
        /// assigns a new one here, and Dispose closes whichever is held last.
        /// </summary>
        private BrariNo.UserAuthenticationServiceSoapClient _brariNo = null;
        /// <summary>
        /// Static and concurrent because per-call instances serve parallel requests: maps a user
        /// name after SetUserNameFormat to the user name the service returned in
        /// GetLocalUserMultiFactorAuthenticationDetails, which
        /// ValidateLocalUserMultiFactorAuthentication then sends back. Entries are added or
        /// overwritten here, and this class never removes them.
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> TempUserNames = new ConcurrentDictionary<string, string>();
        #endregion Fields

        #region Dll Signitures

        /// <summary>
        /// Native export that takes an account name and returns the stored unlock record;
        /// GetActualUnlockKey passes the name resolved by GetCurrentUserDetails and splits the
        /// result on '&amp;'.
        /// </summary>
        [DllImport(@"MireVoMultiFactorAuthAllEncryption.dll", EntryPoint = "READ_USER_UNLOCK_KEY_FROM_SECURE_LOCATION")]
        private static extern String READ_USER_UNLOCK_KEY_FROM_SECURE_LOCATION(string userName);

        /// <summary>
        /// SetLastError = true is what makes Marshal.GetLastWin32Error meaningful after a failed
        /// call, which GetCurrentUserDetails relies on to spot a too-small buffer and retry.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool LookupAccountSid(
          string lpSystemName,
          [MarshalAs(UnmanagedType.LPArray)] byte[] Sid,
          System.Text.StringBuilder lpName,
          ref uint cchName,
          System.Text.StringBuilder ReferencedDomainName,
          ref uint cchReferencedDomainName,
          out SID_NAME_USE peUse);

        private enum SID_NAME_USE
        {
            /// <summary>
            /// Starts at 1 so the later members take 2 through 9, matching the numbering of the
            /// Win32 type this enum mirrors for LookupAccountSid.
            /// </summary>
            SidTypeUser = 1,
            SidTypeGroup,
            SidTypeDomain,
            SidTypeAlias,
            SidTypeWellKnownGroup,
            SidTypeDeletedAccount,
            SidTypeInvalid,
            SidTypeUnknown,
            SidTypeComputer
        }

        #endregion Dll Signitures

        #region IDisposable Members        

        /// <summary>
        /// Disposes the service client held by this service object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the managed path does work: with disposing false nothing is touched, since the
        /// client is another managed object. ObjectDisposedException from Close is swallowed; any
        /// other exception from Close, such as the one thrown for a faulted channel, still
        /// propagates.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The methods that use a finally block have already aborted or disposed this
                    // client, so Close here matters for ValidateLocalUser, IsRegisteredUser and
                    // IsUSBSupported, which leave their client open.
                    if (_brariNo != null)
                    {
                        _brariNo.Close();
                    }
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }

        #endregion Disposable Members

        #region Methods

        public ServiseResponseDetails ValidateUserAccount(UserInputDetails userDetails)
        {
            if (userDetails == null)
            {
                ServiseResponseDetails serviceResponceDetails = new ServiseResponseDetails();
                // Codes are cast to Int32 and formatted with the invariant culture so the status
                // string is plain digits whatever the server culture.
                serviceResponceDetails.StatusCode = ((Int32)MireVoStatusCode.APPLICATION_DETAILS_IS_NOT_VALID_ERROR_CODE).ToString(CultureInfo.InvariantCulture);
                return serviceResponceDetails;
            }

            // Only the null check happens here; every other check, and any exception thrown by the
            // service call, comes from ValidateLocalUser and is not caught on the way out.
            return ValidateLocalUser(userDetails);
        }

        /// <summary>
        /// Second step of the multi-factor flow: on success it records the user name mapping in
        /// TempUserNames that ValidateUserMultiFactorAuthentication needs, so this must be called
        /// first for the same user.
        /// </summary>
        public ServiseResponseDetails GetUserMultiFactorAuthenticationDetails(UserInputDetails userDetails)
        {
            if (userDetails == null)
            {
                ServiseResponseDetails serviceResponceDetails = new ServiseResponseDetails();
                serviceResponceDetails.StatusCode = ((Int32)MireVoStatusCode.APPLICATION_DETAILS_IS_NOT_VALID_ERROR_CODE).ToString(CultureInfo.InvariantCulture);
                return serviceResponceDetails;
            }

            return GetLocalUserMultiFactorAuthenticationDetails(userDetails);
        }

        /// <summary>
        /// Third step: the caller sends the token from an earlier response plus the answer or PIN
        /// in userDetails.SecurityQuestion.QuestionAnswer, which must therefore be non-null for
        /// every supported type.
        /// </summary>
        public ServiseResponseDetails ValidateUserMultiFactorAuthentication(UserInputDetails userDetails)
        {
            if (userDetails == null)
            {
                ServiseResponseDetails serviceResponceDetails = new ServiseResponseDetails();
                serviceResponceDetails.StatusCode = ((Int32)MireVoStatusCode.APPLICATION_DETAILS_IS_NOT_VALID_ERROR_CODE).ToString(CultureInfo.InvariantCulture);
                return serviceResponceDetails;
            }

            return ValidateLocalUserMultiFactorAuthentication(userDetails);
        }

        /// <summary>
        /// Returns a status string and a flag. The string is UNLOCK_USER_PASSWORD_ERROR_CODE on a
        /// full match and otherwise the numeric value of the USB_KEY_READ_STATUS that IsUSBAttached
        /// produced; offlineDetails is only passed through to the expiry check.
        /// </summary>
        public USBKeyReadingStatus ReadUnlockKeyFromUSB(string userName, string offlineDetails)
        {
            if (String.IsNullOrEmpty(userName))
            {
                int userNameNotValidErrorCode = (Int32)MireVoStatusCode.USER_DIRECTORY_USER_NAME_IS_NOT_VALID_ERROR_CODE;
                return new USBKeyReadingStatus(userNameNotValidErrorCode.ToString(CultureInfo.InvariantCulture), false);
            }

            string fullKey = string.Empty;
            // The key text handed back through the out argument is not used further in this
            // method.
            USB_KEY_READ_STATUS keyReadingFromUSBStatus = IsUSBAttached(out fullKey, userName, offlineDetails);
            BrariNoLogging.CreateMireVoPwdResetLoggEntry("ReadUnlockKeyFromUSB() -- IsUSBAttached() Result: " + keyReadingFromUSBStatus.ToString());
            if (keyReadingFromUSBStatus == USB_KEY_READ_STATUS.KEY_MACHED_SUCCESSFULLY)
            {
                BrariNoLogging.CreateMireVoPwdResetLoggEntry("ReadUnlockKeyFromUSB() -- UNLOCK KEY MATCHED SUCCESSFULLY");
                int unLockUserPwdErrorCode = (Int32)MireVoStatusCode.UNLOCK_USER_PASSWORD_ERROR_CODE;
                return new USBKeyReadingStatus(unLockUserPwdErrorCode.ToString(CultureInfo.InvariantCulture), true);                
            }
            else
            {
                BrariNoLogging.CreateMireVoPwdResetLoggEntry("ReadUnlockKeyFromUSB() -- Problem in USB Key. PROBLEM: " + keyReadingFromUSBStatus.ToString());
                // The flag is true for every status except USB_NOT_ATTACHED, including the
                // user-directory failures where IsUSBAttached never looked at a drive; for example
                // FILE_NOT_EXIST_IN_USER_DIRECTORY gives its own number and true.
                bool isUSBAttached = keyReadingFromUSBStatus != USB_KEY_READ_STATUS.USB_NOT_ATTACHED;
                return new USBKeyReadingStatus(((Int32)keyReadingFromUSBStatus).ToString(CultureInfo.InvariantCulture), isUSBAttached);
            }
        }

        /// <summary>
        /// Reports two things: whether any network interface is up, and whether a bare
        /// AuthenticateUserAcct call for this user name gets through without an exception. The
        /// content of the reply is not inspected.
        /// </summary>
        public NetoworkAndUserRegistration IsNetworkAvailable(string domainUserName, string Password)
        {
            NetoworkAndUserRegistration getNetworkAndUserRegistration = new NetoworkAndUserRegistration();
            bool isNetworkAvailabble = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
            getNetworkAndUserRegistration.IsNetworkAvailable = isNetworkAvailabble;
            BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsNetworkAvailable() Calling resul:" + isNetworkAvailabble);
            if (isNetworkAvailabble)
            {
                // Built from the endpoint in the application configuration, unlike
                // ValidateLocalUser, which picks a binding from the URL itself.
                _brariNo = new BrariNo.UserAuthenticationServiceSoapClient();
                try
                {
                    // Only the service call below sits inside catch blocks; anything thrown by
                    // this split leaves the method after the finally has cleaned up the client.
                    string[] splitDomainUserName = BrariNoLogging.SplitDomainUserName(domainUserName);

                    // Both parts must be non-empty; otherwise the user is reported as not
                    // registered and the service is not called.
                    if (string.IsNullOrEmpty(splitDomainUserName[0]) || string.IsNullOrEmpty(splitDomainUserName[1]))
                    {
                        BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsNetworkAvailable() userName is not in specified format. UserName: " + domainUserName + " IsNetrorkAvailable: " + isNetworkAvailabble);
                        getNetworkAndUserRegistration.IsUserRegistsred = false;
                    }
                    else
                    {
                        try
                        {
                            BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsNetworkAvailable() network is connected now call to service to check is network up or down" + isNetworkAvailabble);
                            BrariNo.UserAuthenticationRequest userAuthenticationRequest = new BrariNo.UserAuthenticationRequest();

                            // Only the user name is sent; SetUserNameFormat turns a name without
                            // exactly one backslash into an empty string, which is still sent.
                            userAuthenticationRequest.User = new BrariNo.User
                            {
                                UserName = SetUserNameFormat(domainUserName)
                            };

                            // The response is discarded: reaching the next line without an
                            // exception is what marks the user as registered.
                            _brariNo.AuthenticateUserAcct(userAuthenticationRequest);
                            BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsNetworkAvailable() network is connected & also service is up so that we can communicate to service isNetworkAvailabble: " + isNetworkAvailabble);
                            
                            getNetworkAndUserRegistration.IsUserRegistsred = true;

                        }
                        catch (NullReferenceException e)
                        {
                            // Both catch blocks end in the same result, IsUserRegistsred false;
                            // this one differs only in what it logs.
                            BrariNoLogging.CreateMireVoPwdResetLoggEntry(BrariNoLogging.CreateLogStringForException(e, "IsNetworkAvailable "));
                            BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsNetworkAvailable() --- Network is down -- Add new entry into xml file for user: isNetworkAvailabble:  " + domainUserName + " IsNetworkAvailable: " + isNetworkAvailabble + " ExceptionDetails: " + e.Message);
                            getNetworkAndUserRegistration.IsUserRegistsred = false;
                        }
                        catch (Exception ex)
                        {
                            BrariNoLogging.CreateMireVoPwdResetLoggEntry(BrariNoLogging.CreateLogStringForException(ex, "IsNetworkAvailable "));
                            BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsNetworkAvailable() --- Network is down -- Add new entry into xml file for user: isNetworkAvailabble:  " + domainUserName + " IsNetworkAvailable: " + isNetworkAvailabble + " ExceptionDetails: " + ex.Message);
                            BrariNoLogging.CreateMireVoPwdResetLoggEntry("EXCEPTION DETAILS:: " + ex.Message);
                            getNetworkAndUserRegistration.IsUserRegistsred = false;
                        }
                    }
                    
                }
                finally
                {
                    // Dispose on a WCF client calls Close, which throws on a faulted channel, so a
                    // faulted client is aborted instead; the same pattern ends the other finally
                    // blocks in this class.
                    if (_brariNo != null && _brariNo.State == CommunicationState.Faulted)
                        _brariNo.Abort();
                    else if (_brariNo != null)
                        ((IDisposable)_brariNo).Dispose();
                }
            }
            else
            {
                BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsNetworkAvailable() --- network disconnected --  Add new entry into xml file for user: isNetworkAvailabble:  " + domainUserName + " IsNetworkAvailable: " + isNetworkAvailabble);

                // With no network interface up the service is not contacted at all.
                getNetworkAndUserRegistration.IsUserRegistsred = false;
            }
            BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsNetworkAvailable()  function return value... isNetworkAvailabble:  " + isNetworkAvailabble);

            return getNetworkAndUserRegistration;            
        }

        /// <summary>
        /// Certificate validation callback for the service connection.
        /// </summary>
        /// <returns>Returns true when the certificate has no policy errors.</returns>
        public bool AcceptAllCertifications(object sender, X509Certificate certification, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // Fits the RemoteCertificateValidationCallback shape: any SSL policy error, such as a
            // name mismatch or an untrusted chain, makes it return false.
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Writes value unchanged as the UserConfiguration string under the HKLM SOFTWARE\MireVoInc
        /// key and returns true only after the write. The key is not created when missing, and any
        /// exception, such as a denied write, is logged and turned into false.
        /// </summary>
        public bool UpdateUserOfflineSupportConfigurationSettings(string value)
        {
            BrariNoLogging.CreateMireVoPwdResetLoggEntry("UpdateUserOfflineSupportConfigurationSettings() Function calling");
            bool isUpdated = false;
            try
            {
                // Opening with writable true is needed for SetValue; OpenSubKey returns null when
                // the key does not exist, which the next check handles.
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\MireVoInc", true))
                {
                    BrariNoLogging.CreateMireVoPwdResetLoggEntry("UpdateUserOfflineSupportConfigurationSettings() using block entry");
                    if (key != null)
                    {
                        BrariNoLogging.CreateMireVoPwdResetLoggEntry("UpdateUserOfflineSupportConfigurationSettings() Function registry not null block entry. New Key Value: " + value);
                        key.SetValue("UserConfiguration", value, RegistryValueKind.String);
                        BrariNoLogging.CreateMireVoPwdResetLoggEntry("UpdateUserOfflineSupportConfigurationSettings() Function registry key updated successfully");
                        isUpdated = true;
                    }
                    else
                    {
                        BrariNoLogging.CreateMireVoPwdResetLoggEntry("UpdateUserOfflineSupportConfigurationSettings() Function registry key null");
                    }
                }
            }
            catch (Exception ex)
            {
                BrariNoLogging.CreateMireVoPwdResetLoggEntry("UpdateUserOfflineSupportConfigurationSettings() Function Exception. ExceptionDetails: " + ex.Message);
            }
            return isUpdated;
        }
        
        #endregion Methods

        #region Private Methods        

        /// <summary>
        /// Returns the first conclusive result, expired or matched, from a removable drive,
        /// otherwise the status left by the last drive examined. It loads the stored key first; if
        /// that fails no drive is scanned and the loader's status is returned. The out argument
        /// receives the last non-empty first line read from a drive, or an empty string.
        /// </summary>
        private USB_KEY_READ_STATUS IsUSBAttached(out string userUnlockKey, string userName, string userOfflineDetails)
        {
            string halfKey = string.Empty;
            string fullKey = string.Empty;
            string keyCreatedDate = string.Empty; 
            // halfKey (64 characters), fullKey (128) and keyCreatedDate come from the native
            // store; they are only used when the status is USER_DIRECTORY_KEY_FOUND.
            USB_KEY_READ_STATUS getKeyFetchingResult = GetActualUnlockKey(userName, out halfKey, out fullKey, out keyCreatedDate);            
            // Stays USB_NOT_ATTACHED when no ready removable drive exists, which
            // ReadUnlockKeyFromUSB turns into a false attached flag.
            USB_KEY_READ_STATUS returnValue = USB_KEY_READ_STATUS.USB_NOT_ATTACHED;
            string resultKey = string.Empty;
            
            if (getKeyFetchingResult == USB_KEY_READ_STATUS.USER_DIRECTORY_KEY_FOUND)
            {
                DriveInfo[] allDrives = DriveInfo.GetDrives();
                foreach (DriveInfo drive in allDrives)
                {
                    // Drives that are not ready, such as a card reader without media, and fixed or
                    // network drives are skipped.
                    if (drive.IsReady && drive.DriveType == DriveType.Removable)
                    {
                        BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsUSBAttached()-- USB: " + drive.Name.TrimEnd('\\') + " Found");
                        // The key file name is fixed; the drive name loses its trailing backslash
                        // before Path.Combine joins the two.
                        string fileName = Path.Combine(drive.Name.TrimEnd('\\'), "MireVoMultiFactorAuthSystemUnlockKey.txt");
                        if (File.Exists(fileName))
                        {
                            BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsUSBAttached()-- USB: " + drive.Name.TrimEnd('\\') + " File Exist");
                            // A zero-length file is reported as USB_FILE_IS_EMPTY; a non-empty
                            // file whose first line is blank leaves the status as it was.
                            long length = new System.IO.FileInfo(fileName).Length;
                            if (length > 0)
                            {
                                using (TextReader tr = new StreamReader(fileName))
                                {
                                    // Only the first line is read; anything after it is ignored.
                                    string key = tr.ReadLine();
                                    if (!string.IsNullOrEmpty(key))
                                    {
                                        resultKey = key;
                                        // Assigning the out argument here is required because the
                                        // matched and expired branches below return before the
                                        // assignment at the end of the method.
                                        userUnlockKey = resultKey;
                                        
                                        BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsUSBAttached()-- USB: " + drive.Name.TrimEnd('\\') + " Key Exist");
                                        // A drive key must be exactly 64 characters, the length
                                        // that makes halfKey plus it equal the 128 characters
                                        // required of fullKey.
                                        if (key.Length == 64)
                                        {
                                            if (getKeyFetchingResult == USB_KEY_READ_STATUS.USER_DIRECTORY_KEY_FOUND)
                                            {
                                                // Example: a 64-character halfKey followed by the
                                                // 64-character drive key gives 128 characters,
                                                // compared with fullKey ignoring case, so a drive
                                                // key that differs from the stored text only in
                                                // letter case still matches.
                                                string resultantUnlockKey = halfKey + userUnlockKey;
                                                if (resultantUnlockKey.Equals(fullKey, StringComparison.OrdinalIgnoreCase))
                                                {
                                                    BrariNoLogging.CreateMireVoPwdResetLoggEntry("ReadUnlockKeyFromUSB() -- UNLOCK KEY MATCHED SUCCESSFULLY");
                                                    // A correct key is still refused when
                                                    // CalculateExpireDate says it has expired, and the
                                                    // method returns at once without looking at further
                                                    // drives.
                                                    if(CalculateExpireDate(keyCreatedDate, userOfflineDetails))
                                                    {
                                                        returnValue = USB_KEY_READ_STATUS.UNLOCK_KEY_HAS_BEEN_EXPIRED;
                                                        return returnValue;
                                                    }
                                                    returnValue = USB_KEY_READ_STATUS.KEY_MACHED_SUCCESSFULLY;
                                                    return returnValue;                                                    
                                                }
                                                else
                                                {
                                                    BrariNoLogging.CreateMireVoPwdResetLoggEntry("ReadUnlockKeyFromUSB() -- UNLOCK KEY NOT MATCH");
                                                    // A mismatch does not stop the loop, so a later
                                                    // drive can still match or overwrite this status.
                                                    returnValue = USB_KEY_READ_STATUS.KEY_NOT_MATCHED;
                                                }                                                
                                            }
                                        }
                                        else
                                        {
                                            BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsUSBAttached()-- USB: " + drive.Name.TrimEnd('\\') + ". STATUS: USB_KEY_READ_STATUS.USB_DOES_NOT_HAVE_ACTUAL_KEY");
                                            // A wrong-length key sets this status, which the
                                            // missing-file branch below will not overwrite for
                                            // later drives.
                                            returnValue = USB_KEY_READ_STATUS.USB_DOES_NOT_HAVE_ACTUAL_KEY;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // An empty key file is reported even if an earlier drive produced
                                // another status.
                                returnValue = USB_KEY_READ_STATUS.USB_FILE_IS_EMPTY;
                                BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsUSBAttached()-- USB: " + drive.Name.TrimEnd('\\') + ". STATUS: USB_KEY_READ_STATUS.USB_FILE_IS_EMPTY");
                            }
                        }
                        else 
                        {
                            // Example: drive E: holds a 63-character key and drive F: has no key
                            // file; E: sets USB_DOES_NOT_HAVE_ACTUAL_KEY and this guard keeps it
                            // when F: is scanned. In the reverse order F: first sets
                            // KEY_FILE_DOES_NOT_EXIST_IN_USB, then E: overwrites it.
                            if(returnValue != USB_KEY_READ_STATUS.USB_DOES_NOT_HAVE_ACTUAL_KEY)
                            {
                                returnValue = USB_KEY_READ_STATUS.KEY_FILE_DOES_NOT_EXIST_IN_USB;
                                BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsUSBAttached()-- USB: " + drive.Name.TrimEnd('\\') + ". STATUS: USB_KEY_READ_STATUS.KEY_FILE_DOES_NOT_EXIST_IN_USB");
                            }
                        }
                    }
                }
            }
            else
            { 
                BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsUSBAttached() -- Problem reading key from user directory.");
                // Loader failures such as USER_DIRECTORY_KEY_HAS_BEEN_CHANGED pass straight to the
                // caller.
                returnValue = getKeyFetchingResult;
            }
            userUnlockKey = resultKey;
            return returnValue;
        }

        /// <summary>
        /// Reads the stored record for the user and splits it into half key, full key and optional
        /// creation time. USER_DIRECTORY_KEY_FOUND needs a '&amp;' after the first character and
        /// lengths of exactly 64 and 128; other shapes give USER_DIRECTORY_KEY_HAS_BEEN_CHANGED,
        /// and an empty or null record keeps FILE_NOT_EXIST_IN_USER_DIRECTORY. The out values hold
        /// whatever was parsed even when the status is not FOUND.
        /// </summary>
        private USB_KEY_READ_STATUS GetActualUnlockKey(string userName, out string halfKey, out string fullKey, out string keyCreatedDate)
        {
            string half = string.Empty;
            string full = string.Empty;
            string created = string.Empty;
            USB_KEY_READ_STATUS returnObject = USB_KEY_READ_STATUS.FILE_NOT_EXIST_IN_USER_DIRECTORY;
            // userName may be a SID string or an account name; GetCurrentUserDetails turns a SID
            // into the account name, returns other text unchanged, and gives an empty string when
            // the lookup fails.
            string storedKey = READ_USER_UNLOCK_KEY_FROM_SECURE_LOCATION(GetCurrentUserDetails(userName));
            if (!string.IsNullOrEmpty(storedKey))
            {
                // Greater than zero, not -1: a record that starts with '&' is rejected as well,
                // since its half key would be empty.
                if (storedKey.IndexOf('&') > 0)
                {
                    // Example: 64 characters, '&', 128 characters, '&', creation time gives three
                    // parts; with only one '&' the creation time is empty, which later makes
                    // CalculateExpireDate report expiry.
                    string[] keyBuffer = storedKey.Split('&');
                    half = keyBuffer[0];
                    full = keyBuffer[1];
                    created = keyBuffer.Length > 2 ? keyBuffer[2] : string.Empty; // Date value added to file so it could be re-configured optionaly. 
                    // Removes a CRLF left in the stored text so the time fields split cleanly.
                    created = created.Replace("\r\n", string.Empty);
                    // Any other lengths count as a changed key, including a full key that still
                    // ends in a line break because the record had no creation time.
                    if (half.Length == 64 && full.Length == 128)
                    {
                        returnObject = USB_KEY_READ_STATUS.USER_DIRECTORY_KEY_FOUND;
                        BrariNoLogging.CreateMireVoPwdResetLoggEntry("GetActualUnlockKey() -- STATUS: USB_KEY_READ_STATUS.USER_DIRECTORY_KEY_FOUND.");
                    }
                    else
                    {
                        returnObject = USB_KEY_READ_STATUS.USER_DIRECTORY_KEY_HAS_BEEN_CHANGED;
                        BrariNoLogging.CreateMireVoPwdResetLoggEntry("GetActualUnlockKey() -- STATUS: USB_KEY_READ_STATUS.USER_DIRECTORY_KEY_HAS_BEEN_CHANGED");
                    }
                    
                }
                else
                {
                    returnObject = USB_KEY_READ_STATUS.USER_DIRECTORY_KEY_HAS_BEEN_CHANGED;
                    BrariNoLogging.CreateMireVoPwdResetLoggEntry("GetActualUnlockKey() '&' Not Exist. -- STATUS: USB_KEY_READ_STATUS.USER_DIRECTORY_KEY_HAS_BEEN_CHANGED.");
                }                
            }
            else
            {
                halfKey = half;
                fullKey = full;
                keyCreatedDate = created;
                BrariNoLogging.CreateMireVoPwdResetLoggEntry("GetActualUnlockKey()-- File Empty. -- STATUS: USB_KEY_READ_STATUS.USER_DIRECTORY_KEY_FILE_IS_EMPTY. FILE TEXT: " + storedKey);
            }

            halfKey = half;
            fullKey = full;
            keyCreatedDate = created;
            BrariNoLogging.CreateMireVoPwdResetLoggEntry("GetActualUnlockKey() -- STATUS: " + returnObject.ToString());
            return returnObject;
        }

        /// <summary>
        /// Returns true when the key counts as expired. The creation time must hold at least six
        /// '-'-separated fields, read as the parts of f0/f1/f2 f3:f4:f5; offlineDetails must split
        /// on ';' into exactly two parts, the first being the day count. Every failure along the
        /// way, including a missing field, a null offlineDetails or an unparsable date, ends as
        /// expired.
        /// </summary>
        private bool CalculateExpireDate(string keyCreatedDate, string offlineDetails)
        {
            bool isKeyExpired = false;
            if (!string.IsNullOrEmpty(keyCreatedDate))
            {
                try
                {
                    string[] keyDate = keyCreatedDate.Split('-');
                    // Example: a-b-c-d-e-f becomes a/b/c d:e:f; with fewer than six fields the
                    // indexing throws and the catch below reports expiry, while extra fields are
                    // ignored.
                    string convertKeyDate = keyDate[0] + "/" + keyDate[1] + "/" + keyDate[2] + " " + keyDate[3] + ":" + keyDate[4] + ":" + keyDate[5];
                    // Parsing uses the invariant culture so the server's regional settings do not
                    // change how the rebuilt text is read.
                    if (DateTime.TryParse(convertKeyDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime result))
                    {
                        int configuredDaysCount = 0;
                        
                        var list = offlineDetails.Split(';').ToList();
                        // When the split does not give exactly two parts, configuredDaysCount
                        // keeps its initial 0, which the next check treats as expired, as it does
                        // a first part that is not a whole number.
                        if (list.Count == 2 && !int.TryParse(list[0], out configuredDaysCount))
                        {
                            configuredDaysCount = 0; 
                        }
                        
                        // A day count of zero therefore always means an expired key, never an
                        // unlimited one.
                        if(configuredDaysCount == 0)
                        {
                            isKeyExpired = true;
                            return isKeyExpired;
                        }

                        // Example: 7 days configured and a key created 6 days 23 hours 30 minutes
                        // ago leave a span of 30 minutes, so Days and Hours are both 0 and the key
                        // is expired; with 1 hour 10 minutes left, totalHr is 1 and it is still
                        // valid. A negative day count puts the expiry in the past and also
                        // expires.
                        DateTime expireDate = result.AddDays(configuredDaysCount);
                        TimeSpan ts = expireDate.Subtract(DateTime.Now);
                        //takes the day difference
                        var days = ts.Days;
                        var totalHr = days * 24 + ts.Hours;

                        if (days > 0 || totalHr > 0)
                        {
                            return isKeyExpired;
                        }
                        else
                        {
                            isKeyExpired = true;
                            return isKeyExpired;
                        }                        
                    }
                    isKeyExpired = true;
                    return isKeyExpired;
                }
                catch
                {
                    // Any exception, such as an index out of range from a short time string or a
                    // null offlineDetails, is treated as expired.
                    isKeyExpired = true;
                    return isKeyExpired;
                }
            }
            // Reached only for an empty or null creation time.
            isKeyExpired = true;
            return isKeyExpired;

        }

        /// <summary>
        /// Resolves a SID string to its account name through LookupAccountSid and returns any other
        /// text unchanged. The name comes back without its domain, and a failed lookup or any
        /// exception, including one from a null argument, yields an empty string.
        /// </summary>
        private string GetCurrentUserDetails(string userSID)
        {
            string currentUserName = string.Empty;

            BrariNoLogging.CreateMireVoPwdResetLoggEntry("GetCurrentUserDetails() Function calling");
            try
            {
                // Matches the text form of a SID: S-, one revision digit, an authority number,
                // then two to fifteen numeric sub-authorities. Example: S-1-5-21-10-20-30-1001
                // matches, while a plain account name does not.
                string strRegex = @"^S-\d-\d+-(\d+-){1,14}\d+$";
                bool isSid = Regex.IsMatch(userSID, strRegex);
                if (!isSid)
                    return userSID;

                System.Text.StringBuilder name = new System.Text.StringBuilder();
                // Both StringBuilders start at their default capacity and the lengths passed by
                // ref are those capacities, so a longer name fails the first call with
                // ERROR_INSUFFICIENT_BUFFER and the needed sizes come back through the ref
                // lengths.
                uint cchName = (uint)name.Capacity;
                System.Text.StringBuilder referencedDomainName = new System.Text.StringBuilder();
                uint cchReferencedDomainName = (uint)referencedDomainName.Capacity;
                SID_NAME_USE sidUse;

                // Converting to binary form gives the byte layout LookupAccountSid expects; a
                // string that passes the regex but is not a valid SID throws here and ends in the
                // catch.
                SecurityIdentifier sid = new SecurityIdentifier(userSID);
                Byte[] sidBytes = new Byte[sid.BinaryLength];
                sid.GetBinaryForm(sidBytes, 0);

                int err = 0;
                if (!LookupAccountSid(null, sidBytes, name, ref cchName, referencedDomainName, ref cchReferencedDomainName, out sidUse))
                {
                    err = Marshal.GetLastWin32Error();
                    if (err == 122) //ERROR_INSUFFICIENT_BUFFER
                    {
                        // Grows the buffers to the sizes the first call reported and tries once
                        // more; a second failure leaves a non-zero err.
                        name.EnsureCapacity((int)cchName);
                        referencedDomainName.EnsureCapacity((int)cchReferencedDomainName);
                        err = 0;
                        if (!LookupAccountSid(null, sidBytes, name, ref cchName, referencedDomainName, ref cchReferencedDomainName, out sidUse))
                            err = Marshal.GetLastWin32Error();

                    }
                }
                // err stays 0 only if one of the two calls succeeded.
                if (err == 0)
                {
                    // referencedDomainName is filled too, but only the bare account name is
                    // returned, so the native key store is queried by that name alone.
                    currentUserName = name.ToString();
                    BrariNoLogging.CreateMireVoPwdResetLoggEntry("GetCurrentUserDetails() User SID:" + userSID + " User Name:" + currentUserName);
                    return currentUserName;
                }
                else
                    BrariNoLogging.CreateMireVoPwdResetLoggEntry("GetCurrentUserDetails() failed");
            }
            catch { }

            return currentUserName;
        }

        /// <summary>
        /// This function will support User Authentication.
        /// </summary>
        /// <param name="userDetails">User Details Required to Validate the User.</param>
        /// <returns>ServiseResponseDetails</returns>
        private ServiseResponseDetails ValidateLocalUser(UserInputDetails userDetails)
        {
            // First step of the flow: sends user name and encrypted password to
            // AuthenticateUserAcct and copies status, message, multi-factor flag, token and the
            // offered factor names into the reply. Unlike the two later steps it builds its client
            // from the configured endpoint address with a binding chosen by URL scheme, and it
            // catches no exceptions.
            ServiseResponseDetails serviceResponceDetails = new ServiseResponseDetails();
            if (userDetails == null)
            {
                BrariNoLogging.CreateMireVoPwdResetLoggEntry("ValidateLocalUser() Target User Details Object is NULL");
                serviceResponceDetails.StatusCode = ((Int32)MireVoStatusCode.APPLICATION_DETAILS_IS_NOT_VALID_ERROR_CODE).ToString(CultureInfo.InvariantCulture);
                return serviceResponceDetails;
            }

            if (string.IsNullOrEmpty(userDetails.UserName))
            {
                BrariNoLogging.CreateMireVoPwdResetLoggEntry("ValidateLocalUser() Target User Details is not valid. UserName: " + userDetails.UserName);
                serviceResponceDetails.StatusCode = ((Int32)MireVoStatusCode.USER_NAME_PASSWORD_IS_EMPTY_ERROR_CODE).ToString(CultureInfo.InvariantCulture);
                return serviceResponceDetails;
            }

            BrariNoLogging.CreateMireVoPwdResetLoggEntry("ValidateLocalUser() Target User Details UserName: " + userDetails.UserName);

            BrariNo.UserAuthenticationRequest authServiceRequest = new BrariNo.UserAuthenticationRequest();

            // Looks up the configured client endpoint named UserAuthenticationServiceSoap; only
            // its address is taken, with a binding created below, so binding settings in
            // configuration do not apply to this call.
            string endPoint = GetServiceEndPoint();
            BrariNoLogging.CreateMireVoPwdResetLoggEntry("ValidateLocalUser() Service UriAddress: " + endPoint);
            EndpointAddress address = new EndpointAddress(endPoint);
            // The formatted name must be computed first because GetEncryptedPassword derives its
            // key from the exact string it is given.
            string userName = SetUserNameFormat(userDetails.UserName);
            string password = GetEncryptedPassword(userName, userDetails.UserPassword);

            authServiceRequest.User = new BrariNo.User
            {
                UserName = userName,
                Password = password
            };

            // An https address needs BasicHttpsBinding, which adds the transport security the
            // plain BasicHttpBinding lacks; the scheme test ignores case.
            if (endPoint.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                _brariNo = new BrariNo.UserAuthenticationServiceSoapClient(new BasicHttpsBinding(), address);
            }
            else
            {
                _brariNo = new BrariNo.UserAuthenticationServiceSoapClient(new BasicHttpBinding(), address);
            }

            // Not wrapped in try/finally: exceptions reach the caller, and the client stays open
            // in _brariNo until Dispose closes it.
            BrariNo.UserAuthenticationResponse authServiceResponce = _brariNo.AuthenticateUserAcct(authServiceRequest);

            if (authServiceResponce == null)
            {
                serviceResponceDetails.StatusCode = ((Int32)MireVoStatusCode.SERVICE_INTERNAL_ERROR_CODE).ToString(CultureInfo.InvariantCulture);
                BrariNoLogging.CreateMireVoPwdResetLoggEntry("ValidateLocalUser() Service Response is NULL");
                return serviceResponceDetails;
            }

            // This case takes its code from TORTATIA_LOCAL_ERROR_CODE rather than
            // MireVoStatusCode.
            if (authServiceResponce.ResponseStatus == null)
            {
                serviceResponceDetails.StatusCode = ((Int32)TORTATIA_LOCAL_ERROR_CODE.RESPONSE_STATUS_PROPERTY_NULL).ToString(CultureInfo.InvariantCulture);
                BrariNoLogging.CreateMireVoPwdResetLoggEntry("ValidateLocalUser() Service ResponseStatus is NULL");
                return serviceResponceDetails;
            }

            // Success is recognised only by exact equality with BrariNoConstantData.Success.
            if (authServiceResponce.ResponseStatus.StatusCode == BrariNoConstantData.Success)
            {
                serviceResponceDetails = new ServiseResponseDetails();
                serviceResponceDetails.StatusCode = authServiceResponce.ResponseStatus.StatusCode;
                serviceResponceDetails.ServiceMessage = authServiceResponce.ResponseStatus.Message;
                serviceResponceDetails.IsMultiFactorAuthExist = authServiceResponce.EnableTwoFactorAuthentication;
                serviceResponceDetails.UserAuthenticationToken = authServiceResponce.UserAuthenticationToken;
                BrariNoLogging.CreateMireVoPwdResetLoggEntry("ValidateLocalUser() Service Response is Success and Available Multi-Factor Options: " + authServiceResponce.ResponseStatus.AvailableTwoFactors);
                if (!String.IsNullOrEmpty(authServiceResponce.ResponseStatus.AvailableTwoFactors))
                {
                    // Split on commas without trimming: SMSPinNumber,SecretQuestions gives two
                    // clean entries, while SMSPinNumber, SecretQuestions keeps a leading space on
                    // the second.
                    string[] avaiableOptions = authServiceResponce.ResponseStatus.AvailableTwoFactors.Split(',');
                    serviceResponceDetails.AvailableMultiFactorAuthOptions = avaiableOptions.ToList();
                    BrariNoLogging.CreateMireVoPwdResetLoggEntry("ValidateLocalUser() Service Response is Success and Available Multi-Factor Options Length in List: " + serviceResponceDetails.AvailableMultiFactorAuthOptions.Count);
                }
                return serviceResponceDetails;
            }
            else
            {
                BrariNoLogging.CreateMireVoPwdResetLoggEntry("ValidateLocalUser() Service Response is Fail");
                if (authServiceResponce.ResponseStatus.Exception != null)
                {
                    serviceResponceDetails.StatusCode = authServiceResponce.ResponseStatus.Exception.Code;
                    serviceResponceDetails.ServiceMessage = authServiceResponce.ResponseStatus.Exception.Description;
                    BrariNoLogging.CreateMireVoPwdResetLoggEntry("ValidateLocalUser() Service Response is Failed-- StatusCode:" + authServiceResponce.ResponseStatus.Exception.Code + ", Service Message:" + authServiceResponce.ResponseStatus.Exception.Description);
                    return serviceResponceDetails;
                }
            }

            // Reached for a failure that carries no Exception: the reply then holds none of the
            // service's status fields.
            return serviceResponceDetails;
        }

        /// <summary>
        /// This function will return the User Multi Factor Authentication details.
        /// </summary>
        /// <param name="userDetails">User Details Required to Authentication.</param>
        /// <returns>ServiseResponseDetails</returns>
        private ServiseResponseDetails GetLocalUserMultiFactorAuthenticationDetails(UserInputDetails userDetails)
        {
            // Asks the service, through AuthenticateUserAcct with the selected factor named, to
            // prepare the second factor: security questions come back as a list, while an email or
            // SMS request yields a text in VerifiedTwoFactorResp. On success it records the
            // service's user name in TempUserNames for the validation step.
            ServiseResponseDetails serviceResponceDetails = new ServiseResponseDetails();
            if (userDetails == null)
            {
                BrariNoLogging.CreateMireVoPwdResetLoggEntry("GetLocalUserMultiFactorAuthenticationDetails()-- UserDetails Object is Null");
                serviceResponceDetails.StatusCode = ((Int32)MireVoStatusCode.APPLICATION_DETAILS_IS_NOT_VALID_ERROR_CODE).ToString(CultureInfo.InvariantCulture);
                return serviceResponceDetails;
            }

            if (string.IsNullOrEmpty(userDetails.UserName))
            {
                BrariNoLogging.CreateMireVoPwdResetLoggEntry("GetLocalUserMultiFactorAuthenticationDetails()-- UserName/Password is Empty. UserName is:" + userDetails.UserName);
                serviceResponceDetails.StatusCode = ((Int32)MireVoStatusCode.USER_NAME_PASSWORD_IS_EMPTY_ERROR_CODE).ToString(CultureInfo.InvariantCulture);
                return serviceResponceDetails;
            }

            string authenticationType = string.Empty;
            // Maps the enum to the factor names the service expects; NOT_SELECTED and any
            // undefined value leave the string empty and end in
            // MULTI_FACTOR_AUTH_NOT_SUPPORTED_ERROR_CODE before any call is made.
            switch (userDetails.MultiFactorAuthType)
            {
                case MULTI_FACTOR_AUTH_TYPE.SECURITY_QUESTIONS:
                    authenticationType = "SecretQuestions";
                    break;
                case MULTI_FACTOR_AUTH_TYPE.OTP_MAIL:
                    authenticationType = "EmailPinNumber";
                    break;
                case MULTI_FACTOR_AUTH_TYPE.OTP_MOBILE:
                    authenticationType = "SMSPinNumber";
                    break;
            }
            BrariNoLogging.CreateMireVoPwdResetLoggEntry("GetLocalUserMultiFactorAuthenticationDetails()-- Selected Multi-Factor Auth Type is:" + authenticationType);

            if (string.IsNullOrEmpty(authenticationType))
            {
                serviceResponceDetails.StatusCode = ((Int32)MireVoStatusCode.MULTI_FACTOR_AUTH_NOT_SUPPORTED_ERROR_CODE).ToString(CultureInfo.InvariantCulture);
                return serviceResponceDetails;
            }

            BrariNo.UserAuthenticationRequest authServiceRequest = new BrariNo.UserAuthenticationRequest();
            // Same name formatting and password encryption as ValidateLocalUser, so the service
            // receives identical credentials in both steps.
            string userName = SetUserNameFormat(userDetails.UserName);
            string password = GetEncryptedPassword(userName, userDetails.UserPassword);

            authServiceRequest.User = new BrariNo.User
            {
                UserName = userName,
                Password = password,
                SelectedTwoFactors = authenticationType
            };

            // Uses the configured endpoint and binding, unlike ValidateLocalUser; the finally
            // below closes or aborts it.
            _brariNo = new BrariNo.UserAuthenticationServiceSoapClient();
            try
            {
                BrariNo.UserAuthenticationResponse authServiceResponce = _brariNo.AuthenticateUserAcct(authServiceRequest);
                if (authServiceResponce == null)
                {
                    serviceResponceDetails.StatusCode = ((Int32)MireVoStatusCode.SERVICE_INTERNAL_ERROR_CODE).ToString(CultureInfo.InvariantCulture);
                    BrariNoLogging.CreateMireVoPwdResetLoggEntry("GetLocalUserMultiFactorAuthenticationDetails()-- Service Response is Null");
                    return serviceResponceDetails;
                }

                if (authServiceResponce.ResponseStatus == null)
                {
                    serviceResponceDetails.StatusCode = ((Int32)TORTATIA_LOCAL_ERROR_CODE.RESPONSE_STATUS_PROPERTY_NULL).ToString(CultureInfo.InvariantCulture);
                    BrariNoLogging.CreateMireVoPwdResetLoggEntry("GetLocalUserMultiFactorAuthenticationDetails()-- Service Response Status Code is Empty");
                    return serviceResponceDetails;
                }

                if (authServiceResponce.ResponseStatus.StatusCode == BrariNoConstantData.Success)
                {
                    serviceResponceDetails = new ServiseResponseDetails();
                    serviceResponceDetails.StatusCode = authServiceResponce.ResponseStatus.StatusCode;
                    serviceResponceDetails.ServiceMessage = authServiceResponce.ResponseStatus.Message;
                    serviceResponceDetails.IsMultiFactorAuthExist = authServiceResponce.EnableTwoFactorAuthentication;
                    serviceResponceDetails.UserAuthenticationToken = authServiceResponce.UserAuthenticationToken;
                    // Stored under the formatted input name, which is the key
                    // ValidateLocalUserMultiFactorAuthentication uses for its lookup; a later call
                    // for the same name overwrites the entry.
                    TempUserNames[userName] = authServiceResponce.UserAuthDetails.UserName;
                    // Here the options list carries the service's user name as its single entry,
                    // not a list of factors as in ValidateLocalUser.
                    serviceResponceDetails.AvailableMultiFactorAuthOptions = new List<string> { authServiceResponce.UserAuthDetails.UserName};

                    if (userDetails.MultiFactorAuthType == MULTI_FACTOR_AUTH_TYPE.SECURITY_QUESTIONS)
                    {
                        serviceResponceDetails.UserSecurityQuestions = new List<SecurityQuestions>();
                        if (authServiceResponce.SecurityQuestions != null)
                        {
                            int count = 0;
                            BrariNoLogging.CreateMireVoPwdResetLoggEntry("GetLocalUserMultiFactorAuthenticationDetails()-- User Security Questions Length:" + authServiceResponce.SecurityQuestions.Length.ToString(CultureInfo.InvariantCulture));
                            foreach (var securityQuestion in authServiceResponce.SecurityQuestions)
                            {
                                SecurityQuestions questions = new SecurityQuestions();
                                questions.QuestionId = securityQuestion.QuestionId;
                                questions.QuestionType = securityQuestion.QuestionType;
                                questions.UserQuestion = securityQuestion.Question;
                                // Every entry repeats the total question count and the response's
                                // status code and message.
                                questions.TotalQuestions = authServiceResponce.SecurityQuestions.Length;
                                questions.ServiceMessage = authServiceResponce.ResponseStatus.Message;
                                questions.StatusCode = authServiceResponce.ResponseStatus.StatusCode;
                                questions.QuestionAnswer = securityQuestion.Answer;
                                serviceResponceDetails.UserSecurityQuestions.Add(questions);
                                BrariNoLogging.CreateMireVoPwdResetLoggEntry("GetLocalUserMultiFactorAuthenticationDetails()-- User Security Questions " + count.ToString(CultureInfo.InvariantCulture) + ":: " + securityQuestion.Question);
                            }
                        }
                    }
                    
                    else if (userDetails.MultiFactorAuthType == MULTI_FACTOR_AUTH_TYPE.OTP_MAIL || userDetails.MultiFactorAuthType == MULTI_FACTOR_AUTH_TYPE.OTP_MOBILE)
                    {
                        if (userDetails.MultiFactorAuthType == MULTI_FACTOR_AUTH_TYPE.OTP_MOBILE)
                        {
                            // A missing phone is detected by comparing VerifiedTwoFactorResp with
                            // this exact message, ignoring case; a match becomes
                            // MOBILE_PHONE_NOT_CONFIGURED_FOR_MULTI_FACTOR_AUTH with an empty
                            // UserOTPDetails.
                            if (authServiceResponce.ResponseStatus.VerifiedTwoFactorResp.Equals("Mobile Phone is not configured with this User Account. Please choose other option", StringComparison.OrdinalIgnoreCase))
                            {
                                serviceResponceDetails.UserOtpDetails = new UserOTPDetails();
                                serviceResponceDetails.StatusCode = ((Int32)MireVoStatusCode.MOBILE_PHONE_NOT_CONFIGURED_FOR_MULTI_FACTOR_AUTH).ToString(CultureInfo.InvariantCulture);
                                serviceResponceDetails.ServiceMessage = "Mobile Phone is not configured with this User Account. Please choose other option";
                                return serviceResponceDetails;
                            }
                        }

                        serviceResponceDetails.UserOtpDetails = new UserOTPDetails();
                        // For email and SMS the service's VerifiedTwoFactorResp text is passed on
                        // as the OTP question.
                        serviceResponceDetails.UserOtpDetails.UserOTPQuestion = authServiceResponce.ResponseStatus.VerifiedTwoFactorResp;
                        BrariNoLogging.CreateMireVoPwdResetLoggEntry("GetLocalUserMultiFactorAuthenticationDetails()-- User OTP Details is:" + serviceResponceDetails.UserOtpDetails.UserOTPQuestion);
                    }

                    return serviceResponceDetails;
                }
                else
                {
                    if (authServiceResponce.ResponseStatus.Exception != null)
                    {
                        BrariNoLogging.CreateMireVoPwdResetLoggEntry("GetLocalUserMultiFactorAuthenticationDetails() Service Response is Failed-- StatusCode:" + authServiceResponce.ResponseStatus.Exception.Code + ", Service Message:" + authServiceResponce.ResponseStatus.Exception.Description);
                        serviceResponceDetails.StatusCode = authServiceResponce.ResponseStatus.Exception.Code;
                        serviceResponceDetails.ServiceMessage = authServiceResponce.ResponseStatus.Exception.Description;
                        return serviceResponceDetails;
                    }
                    else
                    {
                        // A failure without an Exception object falls back to the top-level status
                        // code and message, unlike ValidateLocalUser, which returns an empty reply
                        // in that case.
                        BrariNoLogging.CreateMireVoPwdResetLoggEntry("GetLocalUserMultiFactorAuthenticationDetails() Service Response is Failed and UserAuthResponse.ResponseStatus.Exception is NULL-- StatusCode:" + authServiceResponce.ResponseStatus.StatusCode + ", Service Message:" + authServiceResponce.ResponseStatus.Message);
                        serviceResponceDetails.StatusCode = authServiceResponce.ResponseStatus.StatusCode;
                        serviceResponceDetails.ServiceMessage = authServiceResponce.ResponseStatus.Message;
                        return serviceResponceDetails;
                    }
                }
            }
            finally
            {
                // Runs after every return above and after any exception from the call, so the
                // client is released on all paths.
                if (_brariNo != null && _brariNo.State == CommunicationState.Faulted)
                    _brariNo.Abort();
                else if (_brariNo != null)
                    ((IDisposable)_brariNo).Dispose();
            }
        }

        /// <summary>
        /// This function will support Multi Factor Authentication.
        /// </summary>
        /// <param name="userDetails">User Details Required to Validate the Multi-Factor Authentication.</param>
        /// <returns>ServiseResponseDetails</returns>
        private ServiseResponseDetails ValidateLocalUserMultiFactorAuthentication(UserInputDetails userDetails)
        {
            // Sends the user's answer or PIN to ValidateTwoFactorRequest together with the token
            // from an earlier step. The user name sent is not the typed one but the one stored in
            // TempUserNames by the previous step, and both password and security answer are
            // encrypted under keys derived from it.
            ServiseResponseDetails serviceResponceDetails = new ServiseResponseDetails();
            BrariNo.UserAuthenticationRequest authServiceRequest = new BrariNo.UserAuthenticationRequest();
            if (userDetails == null)
            {
                BrariNoLogging.CreateMireVoPwdResetLoggEntry("ValidateLocalUserMultiFactorAuthentication()-- userDetails Object is NULL");
                serviceResponceDetails.StatusCode = ((Int32)MireVoStatusCode.SERVICE_INTERNAL_ERROR_CODE).ToString(CultureInfo.InvariantCulture);                
                return serviceResponceDetails;
            }

            // A missing token and a missing user name both give
            // USER_NAME_PASSWORD_IS_EMPTY_ERROR_CODE; the branches differ only in the log line.
            if (String.IsNullOrEmpty(userDetails.UserName) || String.IsNullOrEmpty(userDetails.UserAuthenticationToken))
            {
                if (String.IsNullOrEmpty(userDetails.UserAuthenticationToken))
                {
                    BrariNoLogging.CreateMireVoPwdResetLoggEntry("ValidateLocalUserMultiFactorAuthentication()-- UserAuthenticationToken is Empty");
                    serviceResponceDetails.StatusCode = ((Int32)MireVoStatusCode.USER_NAME_PASSWORD_IS_EMPTY_ERROR_CODE).ToString(CultureInfo.InvariantCulture);
                    return serviceResponceDetails;
                }
                else
                {
                    BrariNoLogging.CreateMireVoPwdResetLoggEntry("ValidateLocalUserMultiFactorAuthentication()-- UserName is Empty");
                    serviceResponceDetails.StatusCode = ((Int32)MireVoStatusCode.USER_NAME_PASSWORD_IS_EMPTY_ERROR_CODE).ToString(CultureInfo.InvariantCulture);
                    return serviceResponceDetails;
                }
            }

            string authenticationType = string.Empty;
            string TempUserName;
            // The lookup key is formatted exactly as in the earlier step. If that step never
            // succeeded for this name, TempUserName is empty and that empty name is what is sent
            // and used for encryption.
            if (!TempUserNames.TryGetValue(SetUserNameFormat(userDetails.UserName), out TempUserName))
            {
                TempUserName = string.Empty;
            }
            switch (userDetails.MultiFactorAuthType)
            {
                case MULTI_FACTOR_AUTH_TYPE.SECURITY_QUESTIONS:
                    authenticationType = "SecretQuestions";
                    // The typed answer is encrypted with EncryptedAnswers under the stored service
                    // user name and sent as the single entry of the question array; question text,
                    // type and id are passed back unchanged.
                    BrariNo.SecurityQuestion securityQuestion = new BrariNo.SecurityQuestion();
                    securityQuestion.Question = userDetails.SecurityQuestion.UserQuestion;
                    securityQuestion.QuestionType = userDetails.SecurityQuestion.QuestionType;
                    securityQuestion.QuestionId = userDetails.SecurityQuestion.QuestionId;
                    securityQuestion.Answer = EncryptedAnswers(TempUserName, userDetails.SecurityQuestion.QuestionAnswer);
                    BrariNo.SecurityQuestion[] questionList = { securityQuestion };
                    authServiceRequest.SecurityQuestions = questionList;
                    BrariNoLogging.CreateMireVoPwdResetLoggEntry("ValidateLocalUserMultiFactorAuthentication() Security Question Details. Question: " + securityQuestion.Question + ", QuestionType: " + securityQuestion.QuestionType); 
                    break;
                case MULTI_FACTOR_AUTH_TYPE.OTP_MAIL:
                    authenticationType = "EmailPinNumber";
                    // For email the PIN travels in SecurityQuestion.QuestionAnswer and is sent as
                    // OTPPinNumber exactly as typed, while security answers are encrypted.
                    authServiceRequest.OTPPinNumber = userDetails.SecurityQuestion.QuestionAnswer;
                    BrariNoLogging.CreateMireVoPwdResetLoggEntry("ValidateLocalUserMultiFactorAuthentication() OTP Mail Details received.");
                    break;
                case MULTI_FACTOR_AUTH_TYPE.OTP_MOBILE:
                    authenticationType = "SMSPinNumber";
                    authServiceRequest.OTPPinNumber = userDetails.SecurityQuestion.QuestionAnswer;                    
                    BrariNoLogging.CreateMireVoPwdResetLoggEntry("ValidateLocalUserMultiFactorAuthentication() OTP Mobile Details received.");
                    break;
            }

            // Unsupported types are rejected only after the switch, which has no case for
            // NOT_SELECTED, so that type never touches SecurityQuestion.
            if (string.IsNullOrEmpty(authenticationType))
            {
                serviceResponceDetails.StatusCode = ((Int32)MireVoStatusCode.MULTI_FACTOR_AUTH_NOT_SUPPORTED_ERROR_CODE).ToString(CultureInfo.InvariantCulture);
                return serviceResponceDetails;
            }
           
            // Encrypted under TempUserName, the same string placed in the request below, so the
            // key and the sent name always agree.
            string password = GetEncryptedPassword(TempUserName, userDetails.UserPassword);
            authServiceRequest.User = new BrariNo.User
            {
                UserName = TempUserName,
                Password = password,
                SelectedTwoFactors = authenticationType
            };

            authServiceRequest.UserAuthenticationToken = userDetails.UserAuthenticationToken;
            _brariNo = new BrariNo.UserAuthenticationServiceSoapClient();
            try
            {
                // Unlike the earlier steps this calls ValidateTwoFactorRequest; a null response
                // and a null status share one error code here.
                BrariNo.UserAuthenticationResponse authServiceResponce = _brariNo.ValidateTwoFactorRequest(authServiceRequest);

                if (authServiceResponce == null || authServiceResponce.ResponseStatus == null)
                {
                    BrariNoLogging.CreateMireVoPwdResetLoggEntry("ValidateLocalUserMultiFactorAuthentication()-- Service Response is Null or Status is Null");
                    serviceResponceDetails.StatusCode = ((Int32)MireVoStatusCode.SERVICE_INTERNAL_ERROR_CODE).ToString(CultureInfo.InvariantCulture);
                    return serviceResponceDetails;
                }

                if (authServiceResponce.ResponseStatus.StatusCode == BrariNoConstantData.Success)
                {
                    BrariNoLogging.CreateMireVoPwdResetLoggEntry("ValidateLocalUserMultiFactorAuthentication() Service Response is Success-- StatusCode: " + authServiceResponce.ResponseStatus.StatusCode + ", Message: " + authServiceResponce.ResponseStatus.Message);
                    serviceResponceDetails.StatusCode = authServiceResponce.ResponseStatus.StatusCode;
                    serviceResponceDetails.ServiceMessage = authServiceResponce.ResponseStatus.Message;                    
                    return serviceResponceDetails;
                }
                else
                {
                    if (authServiceResponce.ResponseStatus.Exception != null)
                    {
                        BrariNoLogging.CreateMireVoPwdResetLoggEntry("ValidateLocalUserMultiFactorAuthentication() Service Response is Failed-- StatusCode:" + authServiceResponce.ResponseStatus.Exception.Code + ", Service Message:" + authServiceResponce.ResponseStatus.Exception.Description);
                        serviceResponceDetails.StatusCode = authServiceResponce.ResponseStatus.Exception.Code;
                        serviceResponceDetails.ServiceMessage = authServiceResponce.ResponseStatus.Exception.Description;
                        return serviceResponceDetails;
                    }
                    else
                    {
                        BrariNoLogging.CreateMireVoPwdResetLoggEntry("ValidateLocalUserMultiFactorAuthentication() Service Response is Failed And AuthServiceResponce.ResponseStatus.Exception is NULL-- StatusCode: " + authServiceResponce.ResponseStatus.StatusCode + ", Message: " + authServiceResponce.ResponseStatus.Message);
                        serviceResponceDetails.StatusCode = authServiceResponce.ResponseStatus.StatusCode;
                        serviceResponceDetails.ServiceMessage = authServiceResponce.ResponseStatus.Message;
                        return serviceResponceDetails;
                    }
                }
            }
            finally
            {
                if (_brariNo != null && _brariNo.State == CommunicationState.Faulted)
                    _brariNo.Abort();
                else if (_brariNo != null)
                    ((IDisposable)_brariNo).Dispose();
            }
        }

        #region Utilities Functions

        /// <summary>
        /// Encrypts a security answer under a key built from the user name: the name is first
        /// encrypted with MD5Encrypt under the loopback string, EncryptionKeyGenerator turns that
        /// text and the same string into a key, and TripleDESEncrypt uses its UTF-8 bytes as the
        /// Triple DES key. A null answer or name is encrypted as an empty string.
        /// </summary>
        private string EncryptedAnswers(string userName, string answer)
        {            
            // The loopback string from IpAddress is both the MD5Encrypt key and an input to
            // GenerateKey; GetEncryptedPassword repeats the same literal, so the two must change
            // together or answers and passwords will use differently derived keys.
            string ipAddress = IpAddress();
            EncryptionManager objEncryptMD5 = new EncryptionManager(ipAddress);
            var MD5Username = objEncryptMD5.MD5Encrypt(userName);
            EncryptionKeyGenerator EncryKeyGenerate = new EncryptionKeyGenerator();
            var GeneratedKey = EncryKeyGenerate.GenerateKey(MD5Username, ipAddress, 24);

            //Use the Genearted Key ...            
            EncryptionManager objEncryptMD5New = new EncryptionManager(GeneratedKey);
            // The generated key's UTF-8 bytes must come to 16 or 24 bytes, the lengths
            // TripleDESEncrypt accepts, or setting the key throws.
            answer = objEncryptMD5New.TripleDESEncrypt(answer);
            return answer;
        }

        //Returns the loopback address used for key generation.
        private string IpAddress()
        {
            // For Loopback
            return "127.0.0.1";
        }

        /// <summary>
        /// Returns the address of the first client endpoint whose name equals the argument exactly,
        /// case included, or an empty string when none does.
        /// </summary>
        private string GetServiceEndPoint(String name = "UserAuthenticationServiceSoap")
        {
            ClientSection clientSection = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            String endpointAddress = String.Empty;
            for (int i = 0; i < clientSection.Endpoints.Count; i++)
            {
                if (clientSection.Endpoints[i].Name == name)
                    return clientSection.Endpoints[i].Address.ToString();
            }
            return endpointAddress;
        }

        private string SetUserNameFormat(string userName)
        {
            string userNameFormat = string.Empty;
            string[] userNameArray = userName.Split(new char[] { '\\' });
            if (userNameArray.Count() == 2)
            {
                string domainName = userNameArray[1];
                string domainLowerName = domainName.ToLower(CultureInfo.InvariantCulture);
                userNameFormat = userNameArray[0] + "\\" + domainLowerName;
            }
            return userNameFormat;

        }

        /// <summary>
        /// Same derivation as EncryptedAnswers applied to the password; the key is derived from the
        /// exact user name string passed in, so callers pass the SetUserNameFormat result, or
        /// TempUserName in the validation step.
        /// </summary>
        private string GetEncryptedPassword(string userName, string password)
        {
            string ipAddress = "127.0.0.1";

            EncryptionManager objEncryptMD5 = new EncryptionManager(ipAddress);

            var userNameKey = objEncryptMD5.MD5Encrypt(userName);

            EncryptionKeyGenerator EncryKeyGenerate = new EncryptionKeyGenerator();

            string generatedKey = EncryKeyGenerate.GenerateKey(userNameKey, ipAddress, 24);

            EncryptionManager objEncryptMD5New = new EncryptionManager(generatedKey);

            var encryptedPassword = objEncryptMD5New.TripleDESEncrypt(password);

            return encryptedPassword;
        }

        /// <summary>
        /// Asks CheckUserStatus at the given URL about the formatted user name and returns true
        /// only for a successful response whose IsUserEnrolled is set; a null response, a null
        /// status or a failing status give false. Exceptions from the call are not caught, and the
        /// client stays in _brariNo until Dispose.
        /// </summary>
        public bool IsRegisteredUser(string serviceURL, string userName)
        {
            bool isRegistered = true;
            BrariNo.UserAuthenticationRequest authServiceRequest = new BrariNo.UserAuthenticationRequest();

            EndpointAddress address = new EndpointAddress(serviceURL);

            authServiceRequest.User = new BrariNo.User
            {
                UserName = SetUserNameFormat(userName)
            };

            // Binding picked by URL scheme as in ValidateLocalUser.
            if (serviceURL.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                _brariNo = new BrariNo.UserAuthenticationServiceSoapClient(new BasicHttpsBinding(), address);
            }
            else
            {
                _brariNo = new BrariNo.UserAuthenticationServiceSoapClient(new BasicHttpBinding(), address);
            }

            BrariNo.UserAuthenticationResponse authServiceResponce = _brariNo.CheckUserStatus(authServiceRequest);

            if (authServiceResponce == null)
            {
                BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsRegisteredUser() Service Response is NULL");
                isRegistered = false;
            }
            else if (authServiceResponce.ResponseStatus == null)
            {
                BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsRegisteredUser() Service ResponseStatus is NULL");
                isRegistered = false;
            }
            else if (authServiceResponce.ResponseStatus.StatusCode != BrariNoConstantData.Success)
            {
                BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsRegisteredUser() Service Response is Fail");
                isRegistered = false;
                if (authServiceResponce.ResponseStatus.Exception != null)
                {
                    BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsRegisteredUser() Service Response is Failed-- StatusCode:" + authServiceResponce.ResponseStatus.Exception.Code + ", Service Message:" + authServiceResponce.ResponseStatus.Exception.Description);
                }
            }
            else if(!authServiceResponce.ResponseStatus.IsUserEnrolled)
            {
                isRegistered = false;
            }
            BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsRegisteredUser() Service Response is Success");           
            return isRegistered;
        }

        /// <summary>
        /// Same shape as IsRegisteredUser, but the user name goes in UserDetails rather than User,
        /// the operation is GetCPVersionandUSBOption, and the deciding flag is IsUSBDiscRequired.
        /// </summary>
        public bool IsUSBSupported(string serviceURL, string userName)
        {
            bool isUSBSupported = true;
            BrariNo.UserAuthenticationRequest authServiceRequest = new BrariNo.UserAuthenticationRequest();

            EndpointAddress address = new EndpointAddress(serviceURL);

            authServiceRequest.UserDetails = new BrariNo.UserDetails
            {
                UserName = SetUserNameFormat(userName)
            };

            if (serviceURL.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                _brariNo = new BrariNo.UserAuthenticationServiceSoapClient(new BasicHttpsBinding(), address);
            }
            else
            {
                _brariNo = new BrariNo.UserAuthenticationServiceSoapClient(new BasicHttpBinding(), address);
            }

            BrariNo.UserAuthenticationResponse authServiceResponce = _brariNo.GetCPVersionandUSBOption(authServiceRequest);

            if (authServiceResponce == null)
            {
                BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsUSBSupported() Service Response is NULL");
                isUSBSupported = false;
            }
            else if (authServiceResponce.ResponseStatus == null)
            {
                BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsUSBSupported() Service ResponseStatus is NULL");
                isUSBSupported = false;
            }
            else if (authServiceResponce.ResponseStatus.StatusCode != BrariNoConstantData.Success)
            {
                BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsUSBSupported() Service Response is Fail");
                isUSBSupported = false;
                if (authServiceResponce.ResponseStatus.Exception != null)
                {
                    BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsUSBSupported() Service Response is Failed-- StatusCode:" + authServiceResponce.ResponseStatus.Exception.Code + ", Service Message:" + authServiceResponce.ResponseStatus.Exception.Description);
                }
            }
            else if (!authServiceResponce.ResponseStatus.IsUSBDiscRequired)
            {
                isUSBSupported = false;
                BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsUSBDiscRequired is false");
            }
            BrariNoLogging.CreateMireVoPwdResetLoggEntry("IsUSBSupported() Service Response is Success");

            return isUSBSupported;
        }

        #endregion Utilities Functions
        #endregion Private METHOD
    }
}
