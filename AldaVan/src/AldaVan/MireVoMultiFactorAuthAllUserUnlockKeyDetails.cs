/*
 * Turns an offline settings string and the stored unlock key into expiry figures for the current
 * user. GET_USER_OFFLINE_DETAILS has to run first, because CalculateExpireDate reads the offline
 * flag and KeyUpdationDays that it fills. CalculateExpireDate takes the creation time from the
 * stored key, adds the renewal period and records the days and hours left. On any missing or
 * failing input it marks the key expired. IS_UNLOCK_KEY_STORE_INTO_REGISTRY only reports whether a
 * usable stored key value is present.
 */
using System;
using System.Globalization;

namespace AldaVan
{
    /// <summary>
    /// Offline settings and key expiry figures for the current user; filled by
    /// GET_USER_OFFLINE_DETAILS and then CalculateExpireDate.
    /// </summary>
    internal class MireVoMultiFactorAuthAllUserUnlockKeyDetails
    {
        private bool _isOfflineSupportConfigured;
        public bool IsOfflineSupportConfigured
        {
            get { return _isOfflineSupportConfigured; }
            set { _isOfflineSupportConfigured = value; }
        }

        /// <summary>
        /// Number of days a key stays valid after its creation time; CalculateExpireDate adds it to
        /// that time.
        /// </summary>
        private int _keyUpdationDays;
        public int KeyUpdationDays
        {
            get { return _keyUpdationDays; }
            set { _keyUpdationDays = value; }
        }

        private DateTime _unlockKeyCreatedDateTime;
        public DateTime UnlockKeyCreatedDateTime
        {
            get { return _unlockKeyCreatedDateTime; }
            set { _unlockKeyCreatedDateTime = value; }
        }
        
        private bool _isUnlockKeyExpiredToday;
        public bool IsUnlockKeyExpiredToday
        {
            get { return _isUnlockKeyExpiredToday; }
            set { _isUnlockKeyExpiredToday = value; }
        }

        private double _keyExpireingDaysRemaining;

        public double KeyExpiringDaysRemaining
        {
            get { return _keyExpireingDaysRemaining; }
            set { _keyExpireingDaysRemaining = value; }
        }

        private double _keyExpireingHourseRemaining;

        /// <summary>
        /// Total hours left, computed as whole days times 24 plus the leftover hours, so it turns
        /// negative once the expiry time has passed.
        /// </summary>
        public double KeyExpiringHoursRemaining
        {
            get { return _keyExpireingHourseRemaining; }
            set { _keyExpireingHourseRemaining = value; }
        }

        private bool _isUnlockKeyStoredIntoRegistry;

        public bool IsUnlockKeyStoredIntoRegistry
        {
            get { return _isUnlockKeyStoredIntoRegistry; }
            set { _isUnlockKeyStoredIntoRegistry = value; }
        }

        /// <summary>
        /// Expects "days;flag", so "30;true" gives 30 days with offline support on. Unparsable
        /// parts fall back to 0 and false, so "abc;yes" gives 0 and false. A null object passed in
        /// is replaced by a new one, and the object is returned.
        /// </summary>
        internal static MireVoMultiFactorAuthAllUserUnlockKeyDetails GET_USER_OFFLINE_DETAILS(string offlineDetails, MireVoMultiFactorAuthAllUserUnlockKeyDetails objUnlockKeyDetails)
        {
            if (objUnlockKeyDetails == null)
            {
                objUnlockKeyDetails = new MireVoMultiFactorAuthAllUserUnlockKeyDetails();
            }

            if (!string.IsNullOrEmpty(offlineDetails))
            {
                string[] offlineInfo = offlineDetails.Split(';');
                // With any other number of fields, such as "30" or "30;true;x", neither value is
                // changed.
                if (offlineInfo.Length == 2)
                {
                    bool isOfflineConfigured = false;
                    if (!Boolean.TryParse(offlineInfo[1], out isOfflineConfigured))
                    {
                        isOfflineConfigured = false;
                    }

                    objUnlockKeyDetails._isOfflineSupportConfigured = isOfflineConfigured;


                    int days = 0;
                    if (!Int32.TryParse(offlineInfo[0], out days))
                    {
                        days = 0;
                    }

                    objUnlockKeyDetails.KeyUpdationDays = days;
                }
            }
            else
            {
                // Empty input only clears the offline flag; KeyUpdationDays keeps whatever value
                // it had before.
                objUnlockKeyDetails._isOfflineSupportConfigured = false;
            }

            return objUnlockKeyDetails;
        }

        internal static void CalculateExpireDate(MireVoMultiFactorAuthAllUserUnlockKeyDetails objUserUnlockKey)
        {
            //To identify if unlock key is expired
            try
            {
                string storedKey = NativeMethods.READ_UNLOCK_KEY_FROM_SECURE_LOCATION();
                // Figures are computed only when a key is stored and offline support is on; every
                // other path sets zero days and hours and marks the key expired.
                if (!string.IsNullOrEmpty(storedKey) && objUserUnlockKey != null && objUserUnlockKey.IsOfflineSupportConfigured == true)
                {
                    // The key must have exactly three '&'-separated parts, and the third must
                    // carry the creation time.
                    string[] keyArray = storedKey.Split('&');
                    if (keyArray.Length == 3 && !string.IsNullOrEmpty(keyArray[2]))
                    {
                        string[] dateArray = keyArray[2].Split('-');
                        // Six fields such as "05-20-2024-14-30-00" become "05/20/2024 14:30:00",
                        // which is parsed month first whatever the culture. If there are fewer than six
                        // fields, the index error is caught below and the key is treated as
                        // expired.
                        string date = dateArray[0] + "/" + dateArray[1] + "/" + dateArray[2] + " " + dateArray[3] + ":" + dateArray[4] + ":" + dateArray[5];

                        DateTime createdDate;
                        if (DateTime.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.None, out createdDate))
                        {
                            objUserUnlockKey.UnlockKeyCreatedDateTime = createdDate;

                            // A key created at 14:30 with 30 renewal days expires 30 days later at
                            // 14:30.
                            DateTime expireDate = createdDate.AddDays(objUserUnlockKey.KeyUpdationDays);

                            TimeSpan t = expireDate.Subtract(DateTime.Now);
                            // TimeSpan.Days truncates toward zero, so 2 days 5 hours left gives 2
                            // days and 53 hours, and 20 hours left gives 0 days and 20 hours.
                            objUserUnlockKey.KeyExpiringDaysRemaining = t.Days;
                            objUserUnlockKey.KeyExpiringHoursRemaining = (objUserUnlockKey.KeyExpiringDaysRemaining * 24) + t.Hours;

                            // Zero or negative whole days count as expired today, so a key with 20
                            // hours left is already flagged. The flag is only ever set to true
                            // here and never cleared, so a reused object keeps an earlier true.
                            if (objUserUnlockKey.KeyExpiringDaysRemaining == 0 || objUserUnlockKey.KeyExpiringDaysRemaining < 0)
                            {
                                objUserUnlockKey.IsUnlockKeyExpiredToday = true;
                            }
                        }
                        else
                        {
                            // The rebuilt string did not parse as a date, for example because one
                            // of its fields is not numeric.
                            objUserUnlockKey.KeyExpiringDaysRemaining = 0;
                            objUserUnlockKey.KeyExpiringHoursRemaining = 0;
                            objUserUnlockKey.IsUnlockKeyExpiredToday = true;
                        }
                    }
                    else
                    {
                        objUserUnlockKey.KeyExpiringDaysRemaining = 0;
                        objUserUnlockKey.KeyExpiringHoursRemaining = 0;
                        objUserUnlockKey.IsUnlockKeyExpiredToday = true;
                    }
                }
                else
                {
                    if (objUserUnlockKey == null)
                    {
                        objUserUnlockKey = new MireVoMultiFactorAuthAllUserUnlockKeyDetails();
                    }
                    objUserUnlockKey.KeyExpiringDaysRemaining = 0;
                    objUserUnlockKey.KeyExpiringHoursRemaining = 0;
                    objUserUnlockKey.IsUnlockKeyExpiredToday = true;
                }
            }
            catch
            {
                objUserUnlockKey.KeyExpiringDaysRemaining = 0;
                objUserUnlockKey.KeyExpiringHoursRemaining = 0;
                objUserUnlockKey.IsUnlockKeyExpiredToday = true;
            }
        }

        /// <summary>
        /// True for any stored key except an empty one or the literal "NO".
        /// </summary>
        internal static bool IS_UNLOCK_KEY_STORE_INTO_REGISTRY()
        {
            string storedKey = NativeMethods.READ_UNLOCK_KEY_FROM_SECURE_LOCATION();
            if (string.IsNullOrEmpty(storedKey))
            {
                return false;
            }

            if (storedKey == "NO")
            {
                return false;
            }

            return true;
        }

    }
}
