/*
 * Declares the WCF service contract for local multifactor authentication and the enums it
 * exchanges: USB and user-directory unlock-key read results, local error codes, and the chosen
 * second factor. Each enum is a data contract whose members carry EnumMember without an explicit
 * Value, so DataContractSerializer writes them by member name rather than by number.
 */
namespace LorlaZo
{
    using ServiceReference1;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// Status codes for USB Key Reading Status
    /// </summary>
    [DataContract(Name = "USB_KEY_READ_STATUS")]
    public enum USB_KEY_READ_STATUS
    {
        /// <summary>
        /// Codes are not in declaration order: KEY_MATCHED takes 14 while the later
        /// KEY_MACHED_SUCCESSFULLY takes 10. Compare statuses by member, never by position or
        /// numeric range.
        /// </summary>
        [EnumMember]
        USB_NOT_ATTACHED = 0,
        [EnumMember]
        USB_FILE_IS_EMPTY = 1,
        [EnumMember]
        KEY_FILE_DOES_NOT_EXIST_IN_USB = 2,
        [EnumMember]
        USB_DOES_NOT_HAVE_ACTUAL_KEY = 3,
        [EnumMember]
        USB_KEY_FOUND = 4,
        [EnumMember]
        FILE_NOT_EXIST_IN_USER_DIRECTORY = 5,
        [EnumMember]
        USER_DIRECTORY_KEY_FILE_IS_EMPTY = 6,
        [EnumMember]
        USER_DIRECTORY_KEY_HAS_BEEN_CHANGED = 7,
        [EnumMember]
        USER_DIRECTORY_KEY_FILE_PATH_NOT_FOUND = 8,
        [EnumMember]
        USER_DIRECTORY_KEY_FOUND = 9,
        [EnumMember]
        KEY_MATCHED = 14,
        [EnumMember]
        KEY_MACHED_SUCCESSFULLY = 10,
        [EnumMember]
        USER_NAME_EMPTY = 11,
        [EnumMember]
        KEY_NOT_MATCHED = 12,
        [EnumMember]
        UNLOCK_KEY_HAS_BEEN_EXPIRED = 13
    }

    /// <summary>
    /// Interface for the 2 factor authentication service
    /// </summary>
    [ServiceContract]
    public interface ILorlaZo
    {
        /// <summary>
        /// Operation names are fixed explicitly, so renaming a C# method keeps the wire name, but
        /// changing a Name string breaks existing callers.
        /// </summary>
        [OperationContract(Name = "ValidateUserAccount")]
        ServiseResponseDetails ValidateUserAccount(UserInputDetails userDetails);

        [OperationContract(Name = "GetUserMultiFactorAuthenticationDetails")]
        ServiseResponseDetails GetUserMultiFactorAuthenticationDetails(UserInputDetails userDetails);

        [OperationContract(Name = "ValidateUserMultiFactorAuthentication")]
        ServiseResponseDetails ValidateUserMultiFactorAuthentication(UserInputDetails userDetails);

        [OperationContract(Name = "ReadUnlockKeyFromUSB")]
        USBKeyReadingStatus ReadUnlockKeyFromUSB(string userName, string offlineDetails);

        /// <summary>
        /// Used to check 2 factor authentication service availability/ to get the error code on it
        /// </summary>
        /// <param name="domainUserName">domain user name (DOMAIN\user.name)</param>
        /// <param name="Password"></param>
        /// <returns></returns>
        [OperationContract(Name = "IsNetworkAvailable")]
        NetoworkAndUserRegistration IsNetworkAvailable(string domainUserName, string Password);

        [OperationContract(Name = "UpdateUserOfflineSupportConfigurationSettings")]
        bool UpdateUserOfflineSupportConfigurationSettings(string value);
    }


    /// <summary>
    /// Status codes for 2 Factor Authentication
    /// </summary>
    [DataContract(Name = "TORTATIA_LOCAL_ERROR_CODE")]
    public enum TORTATIA_LOCAL_ERROR_CODE
    {
        /// <summary>
        /// None is 0, the value an unset field of this enum holds by default, and is distinct from
        /// ERROR_CODE_NOT_SET (102).
        /// </summary>
        [EnumMember]
        None = 0,
        [EnumMember]
        LOCAL_SERVICE_EXCEPTION = 100,
        [EnumMember]
        NULL_REFERENCE = 101,
        [EnumMember]
        ERROR_CODE_NOT_SET = 102,
        [EnumMember]
        ADS_REQUEST_NULL = 103,
        [EnumMember]
        ADS_RESPONSE_NULL = 111,
        [EnumMember]
        SECURITY_QUESTION_PROPERTY_NULL = 112,
        [EnumMember]
        SECURITY_QUESTION_ARRAY_LENGTH_ZERO = 113,
        [EnumMember]
        RESPONSE_STATUS_PROPERTY_NULL = 114,
        [EnumMember]
        USER_AUTHENTICATION_TOKEN_EMPTY = 115,
        /// <summary>
        /// This member is declared before 116 and 117 yet takes 118, so the error values do not
        /// follow declaration order.
        /// </summary>
        [EnumMember]
        USERNAME_PASSWORD_EMPTY = 118,
        [EnumMember]
        MULTI_FACTOR_AUTH_NOT_SELECTED = 116,
        [EnumMember]
        USER_DETAILS_OBJECT_NULL = 117,
        /// <summary>
        /// SUCCESS sits at 1000, apart from the 100-118 error range, so any other nonzero value
        /// signals a failure.
        /// </summary>
        [EnumMember]
        SUCCESS = 1000
    }

    /// <summary>
    /// Types of the Multi Factor Authentication
    /// </summary>
    [DataContract(Name = "MULTI_FACTOR_AUTH_TYPE")]
    public enum MULTI_FACTOR_AUTH_TYPE
    {
        /// <summary>
        /// Value 2 is unused. These numbers do not line up with
        /// ServiceReference1.TwoFactorAuthType, where 0 is SMSPinNumber and 3 is None. Map between
        /// the two enums by meaning, not by casting the integer; for example, casting OTP_MAIL (0)
        /// directly gives SMSPinNumber.
        /// </summary>
        [EnumMember]
        OTP_MAIL = 0,
        [EnumMember]
        OTP_MOBILE = 1,
        [EnumMember]
        SECURITY_QUESTIONS = 3,
        [EnumMember]
        NOT_SELECTED = 4
    }
}
