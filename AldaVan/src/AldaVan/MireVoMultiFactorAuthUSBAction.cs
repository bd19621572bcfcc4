/*
 * Writes a fresh unlock key to a hidden text file under the given path and then has the native
 * layer store the key in its secure location. The outcome is reported as an
 * ENUM_USB_UNLOCK_KEY_STATUS. ConfigurUserUnlockKey chooses between first-time creation, done by
 * CreateFile_StoreUnlockKey, and overwriting an existing file in place. Both paths call the native
 * store only after the file write has succeeded. Errors are shown in a message box naming the
 * method and are turned into a failure status or false instead of being thrown.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace AldaVan
{
    internal class MireVoMultiFactorAuthUSBAction
    {
        /// <summary>
        /// The status starts as success and is replaced only on failure, so each failing branch has
        /// to set its own status.
        /// </summary>
        internal ENUM_USB_UNLOCK_KEY_STATUS ConfigurUserUnlockKey(string path)
        {
            string fullpath = Path.Combine(path, "MireVoMultiFactorAuthSystemUnlockKey.txt");
            ENUM_USB_UNLOCK_KEY_STATUS unlockKeyStatus = ENUM_USB_UNLOCK_KEY_STATUS.UNLOCK_KEY_CONFIGURED_SUCCESSFULLY;
            try
            {
                //First time configuration 
                if (!File.Exists(fullpath))
                {
                    // CreateFile_StoreUnlockKey reports its own errors and returns false, so this
                    // branch only maps that result to UNLOCK_KEY_NOT_CONFIGURED.
                    bool isCreated = CreateFile_StoreUnlockKey(fullpath);
                    if (isCreated)
                    {
                        //Save the key into regitstry
                        bool isKeyStored = NativeMethods.STORE_USER_UNLOCK_KEY_IN_SECURE_LOCATION();
                        if (isKeyStored)
                        {
                            unlockKeyStatus = ENUM_USB_UNLOCK_KEY_STATUS.UNLOCK_KEY_CONFIGURED_SUCCESSFULLY;
                        }
                        else
                        {
                            unlockKeyStatus = ENUM_USB_UNLOCK_KEY_STATUS.UNLOCK_KEY_NOT_CONFIGURED;
                        }
                    }
                    else
                    {
                        unlockKeyStatus = ENUM_USB_UNLOCK_KEY_STATUS.UNLOCK_KEY_NOT_CONFIGURED;
                    }
                }
                else
                {
                    bool isCreated = false;
                    if (File.Exists(fullpath))
                    {
                        //If file exists remove existing content and add new content
                        FileStream fs = new FileStream(fullpath, FileMode.Truncate);
                        // Truncate empties the file so the appended line becomes its only content.
                        // The truncating stream is closed before the writer reopens the same path,
                        // because two handles open for writing would conflict.
                        fs.Close();
                        using (TextWriter writer = new StreamWriter(fullpath, true))
                        {
                            string newKey = NativeMethods.GENERATE_NEW_UNLOCK_KEY();
                            writer.WriteLine(newKey);
                            isCreated = true;
                        }
                    }

                    if (isCreated)
                    {
                        //Save the key into regitstry
                        bool isKeyStored = NativeMethods.STORE_USER_UNLOCK_KEY_IN_SECURE_LOCATION();
                        // The native store gets no key from this method; only its boolean result
                        // decides between success and UNLOCK_KEY_NOT_CONFIGURED.
                        if (isKeyStored)
                        {
                            unlockKeyStatus = ENUM_USB_UNLOCK_KEY_STATUS.UNLOCK_KEY_CONFIGURED_SUCCESSFULLY;
                        }
                        else
                        {
                            unlockKeyStatus = ENUM_USB_UNLOCK_KEY_STATUS.UNLOCK_KEY_NOT_CONFIGURED;
                        }

                    }
                }
            }
            catch (PathTooLongException plongException)
            {
                // PathTooLongException and FileNotFoundException derive from IOException, so they
                // must be caught before it, and ArgumentException must come before the general
                // Exception, or the compiler rejects the unreachable clauses. Every clause shows
                // the same kind of message and returns EXCEPTION_OCCURRED.
                MessageBox.Show("Target method: ConfigurUserUnlockKey" + Environment.NewLine + "Error message: " + plongException.Message);
                unlockKeyStatus = ENUM_USB_UNLOCK_KEY_STATUS.EXCEPTION_OCCURRED;
            }
            catch (InvalidOperationException opException)
            {
                MessageBox.Show("Target method: ConfigurUserUnlockKey" + Environment.NewLine + "Error message: " + opException.Message);
                unlockKeyStatus = ENUM_USB_UNLOCK_KEY_STATUS.EXCEPTION_OCCURRED;
            }
            catch (FileNotFoundException fileException)
            {
                MessageBox.Show("Target method: ConfigurUserUnlockKey" + Environment.NewLine + "Error message: " + fileException.Message);
                unlockKeyStatus = ENUM_USB_UNLOCK_KEY_STATUS.EXCEPTION_OCCURRED;
            }
            catch (UnauthorizedAccessException accessException)
            {
                MessageBox.Show("Target method: ConfigurUserUnlockKey" + Environment.NewLine + "Error message: " + accessException.Message);
                unlockKeyStatus = ENUM_USB_UNLOCK_KEY_STATUS.EXCEPTION_OCCURRED;
            }
            catch (IOException iOException)
            {
                MessageBox.Show("Target method: ConfigurUserUnlockKey" + Environment.NewLine + "Error message: " + iOException.Message);
                unlockKeyStatus = ENUM_USB_UNLOCK_KEY_STATUS.EXCEPTION_OCCURRED;
            }
            catch (ArgumentException argException)
            {
                MessageBox.Show("Target method: ConfigurUserUnlockKey" + Environment.NewLine + "Error message: " + argException.Message);
                unlockKeyStatus = ENUM_USB_UNLOCK_KEY_STATUS.EXCEPTION_OCCURRED;
            }
            catch (Exception exception)
            {
                MessageBox.Show("Target method: ConfigurUserUnlockKey" + Environment.NewLine + "Error message: " + exception.Message);
                unlockKeyStatus = ENUM_USB_UNLOCK_KEY_STATUS.EXCEPTION_OCCURRED;
            }

            return unlockKeyStatus;
        }

        /// <summary>
        /// Creates the file, applies MireVoCommon.SetFilePermission, writes one newly generated key
        /// line and marks the file hidden. Returns true on success and false after showing any
        /// error.
        /// </summary>
        private bool CreateFile_StoreUnlockKey(string fullPath)
        {
            try
            {
                using (FileStream fs = File.Create(fullPath))
                {
                    MireVoCommon.SetFilePermission(fullPath);
                    // File.Create opens the file without sharing, so it is closed here before the
                    // StreamWriter opens the same path; the outer using disposes it again later
                    // without harm.
                    fs.Close();

                    using (TextWriter writer = new StreamWriter(fullPath, true))
                    {
                        string newKey = NativeMethods.GENERATE_NEW_UNLOCK_KEY();
                        writer.WriteLine(newKey);
                        // The file is hidden while the writer is still open; the buffered key line
                        // is written out at the latest when the writer is disposed as the method
                        // returns.
                        File.SetAttributes(fullPath, FileAttributes.Hidden); // This will set file as hidden 
                        return true;
                    }
                }
            }
            catch (PathTooLongException plongException)
            {
                // Any failure returns false, including one raised after the file was already
                // created.
                MessageBox.Show("Target method: CreateFile_StoreUnlockKey" + Environment.NewLine + "Error message: " + plongException.Message);
                return false;
            }
            catch (InvalidOperationException opException)
            {
                MessageBox.Show("Target method: CreateFile_StoreUnlockKey" + Environment.NewLine + "Error message: " + opException.Message);
                return false;            
            }
            catch (FileNotFoundException fileException)
            {
                MessageBox.Show("Target method: CreateFile_StoreUnlockKey" + Environment.NewLine + "Error message: " + fileException.Message);
                return false;            
            }
            catch (UnauthorizedAccessException accessException)
            {
                MessageBox.Show("Target method: CreateFile_StoreUnlockKey" + Environment.NewLine + "Error message: " + accessException.Message);
                return false;            
            }
            catch (IOException iOException)
            {
                MessageBox.Show("Target method: CreateFile_StoreUnlockKey" + Environment.NewLine + "Error message: " + iOException.Message);
                return false;             
            }
            catch (ArgumentException argException)
            {
                MessageBox.Show("Target method: CreateFile_StoreUnlockKey" + Environment.NewLine + "Error message: " + argException.Message);
                return false;              
            }
            catch (Exception exception)
            {
                MessageBox.Show("Target method: CreateFile_StoreUnlockKey" + Environment.NewLine + "Error message: " + exception.Message);
                return false;
            }
        }
    }
}
