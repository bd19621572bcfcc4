/*
 * Defines the data contracts exchanged with the service through DataContractSerializer: Name fixes
 * each element's wire name, Order fixes element order, and EmitDefaultValue = false drops a member
 * whose value is null, 0 or false. SecurityQuestions and UserOTPDetails describe a single question
 * or one-time password step. UserInputDetails wraps them with the user's name, password, chosen
 * option and token for a request, and ServiseResponseDetails carries status, options, question
 * lists and OTP details back. USBKeyReadingStatus and NetoworkAndUserRegistration are small
 * standalone status results.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LorlaZo
{
    /// <summary>
    /// Data contract for a security question of the multfactor authentication custom credantial provider.
    /// </summary>
    [DataContract]
    public class SecurityQuestions
    {
        /// <summary>
        /// DomainUserName has no EmitDefaultValue = false, so a null value is still written; the
        /// logging code splits it at the backslash into domain and user parts.
        /// </summary>
        [DataMember(Name = "DomainUserName", Order = 0)]
        public string DomainUserName
        {
            get;
            set;
        }

        /// <summary>
        /// With EmitDefaultValue = false, a QuestionId of 0 is not written, so a reader cannot tell
        /// question 0 from a missing id; both deserialize to 0.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "QuestionId", Order = 1)]
        public int QuestionId
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false, Name = "QuestionType", Order = 2)]
        public string QuestionType
        {
            get;
            set;
        }

        /// <summary>
        /// The wire name is "UserQuestions", not the property name. Renaming the property is
        /// invisible to peers, but changing Name breaks them.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "UserQuestions", Order = 3)]
        public string UserQuestion
        {
            get;
            set;
        }

        /// <summary>
        /// CreateLogStringForValidateSecurityAnswer logs only asterisks for a non-empty answer and
        /// nothing for a null or empty one.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "QuestionAnswer", Order = 4)]
        public string QuestionAnswer
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false, Name = "TotalQuestions", Order = 5)]
        public int TotalQuestions
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false, Name = "ServiceMessage", Order = 6)]
        public string ServiceMessage
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false, Name = "StatusCode", Order = 7)]
        public string StatusCode
        {
            get;
            set;
        }

        /// <summary>
        /// No Order is set, and DataContractSerializer writes members without Order first, so this
        /// element comes before DomainUserName. It also lacks EmitDefaultValue = false, so false is
        /// written.
        /// </summary>
        [DataMember(Name = "IsUnlockAccountAction")]
        public bool IsUnlockAccountAction
        {
            get;
            set;
        }
    }

    [DataContract]
    public class UserOTPDetails
    {
        /// <summary>
        /// Parameter order differs from property order: the fourth argument becomes OTPPassword and
        /// the sixth becomes StatusCode.
        /// </summary>
        public UserOTPDetails(string userName,string otpQuestion,int otpQuestionId,string userInputOtp,string serviceMessage,string statusCode)
        {
            StatusCode = statusCode;
            DomainUserName = userName;
            UserOTPQuestion = otpQuestion;
            ServiceMessage = serviceMessage;
            OTPPassword = userInputOtp;
            OTPQuestionId = otpQuestionId;
        }

        /// <summary>
        /// DataContractSerializer does not run constructors when deserializing, so these empty
        /// strings apply only to objects built in code, and members missing from received data stay
        /// null. Empty strings are not default values, so they are still serialized.
        /// </summary>
        public UserOTPDetails()
        {
            StatusCode = string.Empty;
            DomainUserName = string.Empty;
            UserOTPQuestion = string.Empty;
            ServiceMessage = string.Empty;
            OTPPassword = string.Empty;
            OTPQuestionId = 0;
        }

        [DataMember(Name = "DomainUserName", Order = 0)]
        public string DomainUserName
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false, Name = "UserOTPQuestion", Order = 1)]
        public string UserOTPQuestion
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false, Name = "OTPQuestionId", Order = 2)]
        public int OTPQuestionId
        {
            get;
            set;
        }

        /// <summary>
        /// Serialized as "UserInputOTPPassword", so peers see that name rather than OTPPassword.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "UserInputOTPPassword", Order = 3)]
        public string OTPPassword
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false, Name = "ServiceMessage", Order = 4)]
        public string ServiceMessage
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false, Name = "StatusCode", Order = 5)]
        public string StatusCode
        {
            get;
            set;
        }
    }

    [DataContract]
    public class UserInputDetails
    {
        /// <summary>
        /// Field initializers, like constructors, are skipped on deserialization, so these strings
        /// are null, not empty, when they are absent from the data read.
        /// </summary>
        private string _userName = string.Empty;
        private string _userPassword = string.Empty;
        private string _selectedMultiFactorsOption = string.Empty;
        private string _userAuthenticationToken;
        private SecurityQuestions _securityQuestion;
        private UserOTPDetails _userOtpDetails;
        /// <summary>
        /// The enum's zero value and a false IsLocalUser are omitted when written, and they read
        /// back as the same defaults.
        /// </summary>
        private MULTI_FACTOR_AUTH_TYPE _multiFactorAuthType;
        private bool _isLocalUser;

        [DataMember(EmitDefaultValue = false, Name = "UserName", Order = 0)]
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

       [DataMember(EmitDefaultValue = false, Name = "UserPassword", Order = 1)]
        public string UserPassword
        {
            get { return _userPassword; }
            set { _userPassword = value; }
        }

        [DataMember(EmitDefaultValue = false, Name = "SelectedMultiFactorsOption", Order = 2)]
        public string SelectedMultiFactorsOption
        {
            get { return _selectedMultiFactorsOption; }
            set { _selectedMultiFactorsOption = value; }
        }

        [DataMember(EmitDefaultValue = false, Name = "UserAuthenticationToken", Order = 3)]
        public string UserAuthenticationToken
        {
            get { return _userAuthenticationToken; }
            set { _userAuthenticationToken = value; }
        }

        [DataMember(EmitDefaultValue = false, Name = "SecurityQuestion", Order = 4)]
        public SecurityQuestions SecurityQuestion
        {
            get { return _securityQuestion; }
            set { _securityQuestion = value; }
        }

        [DataMember(EmitDefaultValue = false, Name = "UserOtpDetails", Order = 5)]
        public UserOTPDetails UserOtpDetails
        {
            get { return _userOtpDetails; }
            set { _userOtpDetails = value; }
        }

        [DataMember(EmitDefaultValue = false, Name = "MultiFactorAuthType", Order = 6)]
        public MULTI_FACTOR_AUTH_TYPE MultiFactorAuthType
        {
            get { return _multiFactorAuthType; }
            set { _multiFactorAuthType = value; }
        }

        [DataMember(EmitDefaultValue = false, Name = "IsLocalUser", Order = 7)]
        public bool IsLocalUser
        {
            get { return _isLocalUser; }
            set { _isLocalUser = value; }
        }
    }


    [DataContract]
    public class ServiseResponseDetails
    {
        private string _statusCode;
        private string _serviceMessage = string.Empty;
        private string _userAuthenticationToken;
        /// <summary>
        /// A null list is omitted, but an empty list is written as an empty element, so a reader
        /// may get either null or an empty list and should handle both.
        /// </summary>
        private List<string> _availabeMultiFactorAuthOptions;
        private Boolean _isMultiFactorAuthExist;
        private List<SecurityQuestions> _userSecurityQuestions;
        private UserOTPDetails _userOtpDetails;
        private MULTI_FACTOR_AUTH_TYPE _multiFactorAuthType;

        [DataMember(EmitDefaultValue = false, Name = "StatusCode", Order = 0)]
        public string StatusCode
        {
            get { return _statusCode; }
            set { _statusCode = value; }
        }

        [DataMember(EmitDefaultValue = false, Name = "ServiceMessage", Order = 1)]
        public string ServiceMessage
        {
            get { return _serviceMessage; }
            set { _serviceMessage = value; }
        }

        [DataMember(EmitDefaultValue = false, Name = "UserAuthenticationToken", Order = 2)]
        public string UserAuthenticationToken
        {
            get { return _userAuthenticationToken; }
            set { _userAuthenticationToken = value; }
        }

        [DataMember(EmitDefaultValue = false, Name = "AvailableMultiFactorAuthOptions", Order = 3)]
        public List<string> AvailableMultiFactorAuthOptions
        {
            get { return _availabeMultiFactorAuthOptions; }
            set { _availabeMultiFactorAuthOptions = value; }
        }

        [DataMember(EmitDefaultValue = false, Name = "IsMultiFactorAuthExist", Order = 4)]
        public Boolean IsMultiFactorAuthExist
        {
            get { return _isMultiFactorAuthExist; }
            set { _isMultiFactorAuthExist = value; }
        }

        [DataMember(EmitDefaultValue = false, Name = "UserSecurityQuestions", Order = 5)]
        public List<SecurityQuestions> UserSecurityQuestions
        {
            get { return _userSecurityQuestions; }
            set { _userSecurityQuestions = value; }
        }

        [DataMember(EmitDefaultValue = false, Name = "UserOtpDetails", Order = 6)]
        public UserOTPDetails UserOtpDetails
        {
            get { return _userOtpDetails; }
            set { _userOtpDetails = value; }
        }

        [DataMember(EmitDefaultValue = false, Name = "MultiFactorAuthType", Order = 7)]
        public MULTI_FACTOR_AUTH_TYPE MultiFactorAuthType
        {
            get { return _multiFactorAuthType; }
            set { _multiFactorAuthType = value; }
        }
    }

    /// <summary>
    /// There is no parameterless constructor. DataContractSerializer does not need one, but code
    /// that creates an instance must pass both values.
    /// </summary>
    [DataContract(Name = "USBKeyReadingStatus")]
    public class USBKeyReadingStatus
    {
        public USBKeyReadingStatus(string usbStatus, bool isUsbAttached)
        {
            USBReadingStatus = usbStatus;
            IsUSBAttached = isUsbAttached;
        }

        [DataMember(EmitDefaultValue = false, Name = "USBReadingStatus", Order = 0)]
        public string USBReadingStatus
        {
            get;
            set;
        }
        
        /// <summary>
        /// IsUSBAttached is private yet marked DataMember, so it is serialized and deserialized.
        /// Other code can set it only through the constructor and cannot read it.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "IsUSBAttached", Order = 1)]
        private bool IsUSBAttached
        {
            get;
            set;
        }
    }

    [DataContract(Name = "NetoworkAndUserRegistration")]
    public class NetoworkAndUserRegistration
    {
        /// <summary>
        /// Both members use EmitDefaultValue = false, so when both are false the serialized object
        /// has no member elements, and readers get false for each. The second wire name is spelled
        /// "IsUserRegistsred" and must match exactly.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "IsNetworkAvailable", Order = 0)]
        public bool IsNetworkAvailable
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false, Name = "IsUserRegistsred", Order = 1)]
        public bool IsUserRegistsred
        {
            get;
            set;
        }

    }
}
