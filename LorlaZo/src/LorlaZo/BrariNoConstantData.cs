/*
 * Holds the fixed text shared by the service's logging and response code: status values, the event
 * log source and log names, label fragments that CreateLogStringForValidateSecurityAnswer and
 * CreateLogStringForException join into one message, function names passed as targetFunction,
 * option names and a registry key path. Nothing here is computed, and every member is a
 * compile-time string, so the class serves only as a named home for these values.
 */
using System;

namespace LorlaZo
{
    /// <summary>
    /// It contains all the constants used in various methods.
    /// </summary>
    public sealed class BrariNoConstantData
    {
        /// <summary>
        /// The private constructor stops instances from being made; every member is const, so each
        /// is reached through the type name.
        /// </summary>
        private BrariNoConstantData()
        {
        }

        /// <summary>
        /// Status values are strings, so callers compare text, not numbers. Const values are copied
        /// into each calling assembly when it is compiled, so changing one here needs those
        /// assemblies rebuilt too.
        /// </summary>
        public const string Success = "1000";
        public const string Verified = "VERIFIED";
        public const string Error = "Error";
        public const string Fail = "FAIL";
        public const string UserLocked = "5002";
        /// <summary>
        /// CreateMireVoPwdResetLoggEntry registers this source under the Application log if it does
        /// not exist yet, then writes each entry through it.
        /// </summary>
        public const string EventSourceName = "ServiceCPMultiFactorAuth";
        public const string EventLogName = "Application";
        /// <summary>
        /// Label fragments carry their own leading commas and trailing spaces because the log
        /// builders concatenate them directly; editing that spacing changes every logged line that
        /// uses them.
        /// </summary>
        public const string UserDomainName = "User Domain name is: ";
        public const string UserNameString = ", User Name is: ";
        public const string UserOTPPassword = "Input otp password is: ";
        public const string UserNewPassword = "User new password is: ";
        public const string UserSecurityQuestion = "User security qusetion is: ";
        public const string UserQuestionType = ", Question type is: ";
        public const string UserQuestionIndex = ", Question index is: ";
        public const string UserQuestionAnswer = ", User security answer is: ";
        /// <summary>
        /// This is placeholder text, not an empty string. SplitDomainUserName returns it for both
        /// parts when the input is null or empty, and for the user part when the input has no
        /// backslash, so "CORP" gives { "CORP", "String.Empty " }.
        /// </summary>
        public const string NullString = "String.Empty ";
        public const string FunctionName = "target function Name is: ";
        public const string UserObjectNull = "UserInfo object is null ";
        public const string SecurityQuestionObjectNull = "Security question is null ";
        public const string ServiceADSResponse = "Service Response AdsResponse object details:----- ";
        public const string UserInputDetails = "User input parameters details is:--------";
        public const string ExceptionDetails = "An exception occure during procesing request. Exception details is: ";
        public const string InnereException = "InnerException is: ";
        public const string ExceptionStackTrack = "Exception stack track is: ";
        public const string ExceptionMessage = "Exception message is: ";
        public const string ExceptionObjectIsNull = "Exception object is null";
        /// <summary>
        /// Function names end in a space, so CreateLogStringForException, given GenerateOtp,
        /// produces "target function Name is: GenerateOtp , " ahead of the exception details.
        /// </summary>
        public const string VerifyUserAccount = "VerifyUserAccount ";
        public const string GenerateOTP = "GenerateOtp ";
        public const string GetSmsPIN = "GetSmsPIN ";
        public const string GetEmailPIN = "GetEmailPIN ";
        public const string ResetUserPassword = "ResetUserPassword ";
        public const string UnlockUserAccount = "UnlockUserAccount ";
        public const string GetSecurityQuestions = "GetSecurityQuestions ";
        public const string ValidateOTP = "ValidateOTP ";
        public const string ValidateSecurityAnswer = "ValidateSecurityAnswer ";
        public const string CreateADSRequest = "CreateADSRequest ";
        public const string IsNetworkAvailable = "IsNetworkAvailable ";
        public const string CreateADSRequestForValidateAnswer = "CreateADSRequestForValidateAnswer ";
        public const string PopulateSecurityQuestionList = "PopulateSecurityQuestionList ";
        public const string PopulateServiceResponse = "PopulateServiceResponse";
        public const string CreateServiceResponseADSRequestNull = "CreateServiceResponse_ADSRequestNull ";
        public const string CreateErrorQuestionList = "CreateErrorQuestionList ";
        public const string CreateErrorQuestionListADSRequestNull = "CreateErrorQuestionList_ADSRequestNull ";
        public const string ADSRequestNullObject = "ADSRequest object null reference ";
        public const string ADSResponseNullObject = "ADSResponse object null reference ";
        public const string StatusCode = "StatusCode is: ";
        public const string ErrorCode = "ErrorCode is: ";
        public const string Message = "Service message is: ";
        public const string ExceptionDescription = "Error detail is: ";
        public const string TotalSecurityQuestion = "Total security question is : ";
        public const string OtpQuestion = "Otp question is: ";
        public const string OtpAnswer = "Otp password is: ";
        public const string OtpQuestionId = "Otp question id is: ";
        public const string SecurityQuestion2CPPropertyNull = "SecurityQuestion2CP property of ADSResponce is null ";
        public const string SecurityQuestion2CPPropertyLengthZero = "SecurityQuestion2CP property array length is zero ";
        public const string IsMultiFactorAuthEnabled = " Is multi Factor Auth Enabled: ";
        public const string AvailableMultiFactorAuthOptions = " Availabe Multi Factor Authentications: ";
        public const string UserAuthenticationToken = "User Authentication Token is: ";
        /// <summary>
        /// Spacing and case are part of each option value, so an ordinal comparison must use the
        /// exact string; these three labels and the three values after them are all distinct
        /// strings.
        /// </summary>
        public const string OTP_MAIL = "OTP Mail";
        public const string OTP_MOBILE = "OTP MOBILE";
        public const string SECURITY_SUESTIONS = "Security Questions";
        public const string MultiFactorAuthSecurityQuestion = "SecretQuestions";
        public const string MultiFactorAuthEmailPinNumber = "EmailPinNumber";
        public const string MultiFactorAuthSmsPinNumber = "SMSPinNumber";
        public const string OTPMobileNotConfiguredMessage = "Mobile Phone is not configured with this User Account. Please choose other option";
        /// <summary>
        /// A verbatim string keeps the backslashes literal; the path has no hive prefix, so it must
        /// be opened beneath a root key.
        /// </summary>
        public const string LiveUserSidPath = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\ProfileList";
    }
}
