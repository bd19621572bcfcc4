using System.Runtime.Serialization;

namespace LorlaZo
{
    /// <summary>
    /// Status codes of the local service's own checks. ReadUnlockKeyFromUSB returns them beside
    /// USB_KEY_READ_STATUS values, so they stay clear of its range (0-13).
    /// </summary>
    [DataContract(Name = "MireVoStatusCode")]
    public enum MireVoStatusCode
    {
        [EnumMember]
        APPLICATION_DETAILS_IS_NOT_VALID_ERROR_CODE = 200,
        [EnumMember]
        USER_NAME_PASSWORD_IS_EMPTY_ERROR_CODE = 201,
        [EnumMember]
        MULTI_FACTOR_AUTH_NOT_SUPPORTED_ERROR_CODE = 202,
        [EnumMember]
        SERVICE_INTERNAL_ERROR_CODE = 203,
        [EnumMember]
        MOBILE_PHONE_NOT_CONFIGURED_FOR_MULTI_FACTOR_AUTH = 204,
        [EnumMember]
        USER_DIRECTORY_USER_NAME_IS_NOT_VALID_ERROR_CODE = 205,
        [EnumMember]
        UNLOCK_USER_PASSWORD_ERROR_CODE = 206
    }
}
