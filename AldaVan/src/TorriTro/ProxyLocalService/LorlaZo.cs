namespace TorriTro.ProxyLocalService {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SecurityQuestions", Namespace="http://schemas.datacontract.org/2004/07/LorlaZo" +
        "")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SecurityQuestions : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsUnlockAccountActionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DomainUserNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QuestionIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QuestionTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserQuestionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QuestionAnswerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalQuestionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServiceMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusCodeField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsUnlockAccountAction {
            get {
                return this.IsUnlockAccountActionField;
            }
            set {
                if ((this.IsUnlockAccountActionField.Equals(value) != true)) {
                    this.IsUnlockAccountActionField = value;
                    this.RaisePropertyChanged("IsUnlockAccountAction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string DomainUserName {
            get {
                return this.DomainUserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DomainUserNameField, value) != true)) {
                    this.DomainUserNameField = value;
                    this.RaisePropertyChanged("DomainUserName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public int QuestionId {
            get {
                return this.QuestionIdField;
            }
            set {
                if ((this.QuestionIdField.Equals(value) != true)) {
                    this.QuestionIdField = value;
                    this.RaisePropertyChanged("QuestionId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string QuestionType {
            get {
                return this.QuestionTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.QuestionTypeField, value) != true)) {
                    this.QuestionTypeField = value;
                    this.RaisePropertyChanged("QuestionType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string UserQuestions {
            get {
                return this.UserQuestionsField;
            }
            set {
                if ((object.ReferenceEquals(this.UserQuestionsField, value) != true)) {
                    this.UserQuestionsField = value;
                    this.RaisePropertyChanged("UserQuestions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string QuestionAnswer {
            get {
                return this.QuestionAnswerField;
            }
            set {
                if ((object.ReferenceEquals(this.QuestionAnswerField, value) != true)) {
                    this.QuestionAnswerField = value;
                    this.RaisePropertyChanged("QuestionAnswer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public int TotalQuestions {
            get {
                return this.TotalQuestionsField;
            }
            set {
                if ((this.TotalQuestionsField.Equals(value) != true)) {
                    this.TotalQuestionsField = value;
                    this.RaisePropertyChanged("TotalQuestions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string ServiceMessage {
            get {
                return this.ServiceMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceMessageField, value) != true)) {
                    this.ServiceMessageField = value;
                    this.RaisePropertyChanged("ServiceMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string StatusCode {
            get {
                return this.StatusCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusCodeField, value) != true)) {
                    this.StatusCodeField = value;
                    this.RaisePropertyChanged("StatusCode");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserOTPDetails", Namespace="http://schemas.datacontract.org/2004/07/LorlaZo" +
        "")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UserOTPDetails : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DomainUserNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserOTPQuestionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OTPQuestionIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserInputOTPPasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServiceMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusCodeField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DomainUserName {
            get {
                return this.DomainUserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DomainUserNameField, value) != true)) {
                    this.DomainUserNameField = value;
                    this.RaisePropertyChanged("DomainUserName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string UserOTPQuestion {
            get {
                return this.UserOTPQuestionField;
            }
            set {
                if ((object.ReferenceEquals(this.UserOTPQuestionField, value) != true)) {
                    this.UserOTPQuestionField = value;
                    this.RaisePropertyChanged("UserOTPQuestion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public int OTPQuestionId {
            get {
                return this.OTPQuestionIdField;
            }
            set {
                if ((this.OTPQuestionIdField.Equals(value) != true)) {
                    this.OTPQuestionIdField = value;
                    this.RaisePropertyChanged("OTPQuestionId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string UserInputOTPPassword {
            get {
                return this.UserInputOTPPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.UserInputOTPPasswordField, value) != true)) {
                    this.UserInputOTPPasswordField = value;
                    this.RaisePropertyChanged("UserInputOTPPassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string ServiceMessage {
            get {
                return this.ServiceMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceMessageField, value) != true)) {
                    this.ServiceMessageField = value;
                    this.RaisePropertyChanged("ServiceMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string StatusCode {
            get {
                return this.StatusCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusCodeField, value) != true)) {
                    this.StatusCodeField = value;
                    this.RaisePropertyChanged("StatusCode");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiseResponseDetails", Namespace="http://schemas.datacontract.org/2004/07/LorlaZo" +
        "")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiseResponseDetails : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServiceMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserAuthenticationTokenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] AvailableMultiFactorAuthOptionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsMultiFactorAuthExistField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SecurityQuestions[] UserSecurityQuestionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserOTPDetails UserOtpDetailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MULTI_FACTOR_AUTH_TYPE MultiFactorAuthTypeField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string StatusCode {
            get {
                return this.StatusCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusCodeField, value) != true)) {
                    this.StatusCodeField = value;
                    this.RaisePropertyChanged("StatusCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ServiceMessage {
            get {
                return this.ServiceMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceMessageField, value) != true)) {
                    this.ServiceMessageField = value;
                    this.RaisePropertyChanged("ServiceMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string UserAuthenticationToken {
            get {
                return this.UserAuthenticationTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.UserAuthenticationTokenField, value) != true)) {
                    this.UserAuthenticationTokenField = value;
                    this.RaisePropertyChanged("UserAuthenticationToken");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string[] AvailableMultiFactorAuthOptions {
            get {
                return this.AvailableMultiFactorAuthOptionsField;
            }
            set {
                if ((object.ReferenceEquals(this.AvailableMultiFactorAuthOptionsField, value) != true)) {
                    this.AvailableMultiFactorAuthOptionsField = value;
                    this.RaisePropertyChanged("AvailableMultiFactorAuthOptions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public bool IsMultiFactorAuthExist {
            get {
                return this.IsMultiFactorAuthExistField;
            }
            set {
                if ((this.IsMultiFactorAuthExistField.Equals(value) != true)) {
                    this.IsMultiFactorAuthExistField = value;
                    this.RaisePropertyChanged("IsMultiFactorAuthExist");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public SecurityQuestions[] UserSecurityQuestions {
            get {
                return this.UserSecurityQuestionsField;
            }
            set {
                if ((object.ReferenceEquals(this.UserSecurityQuestionsField, value) != true)) {
                    this.UserSecurityQuestionsField = value;
                    this.RaisePropertyChanged("UserSecurityQuestions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public UserOTPDetails UserOtpDetails {
            get {
                return this.UserOtpDetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.UserOtpDetailsField, value) != true)) {
                    this.UserOtpDetailsField = value;
                    this.RaisePropertyChanged("UserOtpDetails");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public MULTI_FACTOR_AUTH_TYPE MultiFactorAuthType {
            get {
                return this.MultiFactorAuthTypeField;
            }
            set {
                if ((this.MultiFactorAuthTypeField.Equals(value) != true)) {
                    this.MultiFactorAuthTypeField = value;
                    this.RaisePropertyChanged("MultiFactorAuthType");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="USBKeyReadingStatus", Namespace="http://schemas.datacontract.org/2004/07/LorlaZo" +
        "")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class USBKeyReadingStatus : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string USBReadingStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsUSBAttachedField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string USBReadingStatus {
            get {
                return this.USBReadingStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.USBReadingStatusField, value) != true)) {
                    this.USBReadingStatusField = value;
                    this.RaisePropertyChanged("USBReadingStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public bool IsUSBAttached {
            get {
                return this.IsUSBAttachedField;
            }
            set {
                if ((this.IsUSBAttachedField.Equals(value) != true)) {
                    this.IsUSBAttachedField = value;
                    this.RaisePropertyChanged("IsUSBAttached");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LandeTra : System.ServiceModel.ClientBase<ILorlaZo>, ILorlaZo {
        
        public LandeTra() {
        }
        
        public LandeTra(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LandeTra(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LandeTra(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LandeTra(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ServiseResponseDetails ValidateUserAccount(LorlaZo.UserInputDetails userDetails) {
            return base.Channel.ValidateUserAccount(userDetails);
        }
        
        public System.Threading.Tasks.Task<ServiseResponseDetails> ValidateUserAccountAsync(LorlaZo.UserInputDetails userDetails) {
            return base.Channel.ValidateUserAccountAsync(userDetails);
        }
        
        public ServiseResponseDetails GetUserMultiFactorAuthenticationDetails(LorlaZo.UserInputDetails userDetails) {
            return base.Channel.GetUserMultiFactorAuthenticationDetails(userDetails);
        }
        
        public System.Threading.Tasks.Task<ServiseResponseDetails> GetUserMultiFactorAuthenticationDetailsAsync(LorlaZo.UserInputDetails userDetails) {
            return base.Channel.GetUserMultiFactorAuthenticationDetailsAsync(userDetails);
        }
        
        public ServiseResponseDetails ValidateUserMultiFactorAuthentication(LorlaZo.UserInputDetails userDetails) {
            return base.Channel.ValidateUserMultiFactorAuthentication(userDetails);
        }
        
        public System.Threading.Tasks.Task<ServiseResponseDetails> ValidateUserMultiFactorAuthenticationAsync(LorlaZo.UserInputDetails userDetails) {
            return base.Channel.ValidateUserMultiFactorAuthenticationAsync(userDetails);
        }
        
        public USBKeyReadingStatus ReadUnlockKeyFromUSB(string userName, string offlineDetails) {
            return base.Channel.ReadUnlockKeyFromUSB(userName, offlineDetails);
        }
        
        public System.Threading.Tasks.Task<USBKeyReadingStatus> ReadUnlockKeyFromUSBAsync(string userName, string offlineDetails) {
            return base.Channel.ReadUnlockKeyFromUSBAsync(userName, offlineDetails);
        }
        
        public bool IsNetworkAvailable(string domainUserName, string Password) {
            return base.Channel.IsNetworkAvailable(domainUserName, Password);
        }
        
        public System.Threading.Tasks.Task<bool> IsNetworkAvailableAsync(string domainUserName, string Password) {
            return base.Channel.IsNetworkAvailableAsync(domainUserName, Password);
        }
        
        public bool UpdateUserOfflineSupportConfigurationSettings(string value) {
            return base.Channel.UpdateUserOfflineSupportConfigurationSettings(value);
        }
        
        public System.Threading.Tasks.Task<bool> UpdateUserOfflineSupportConfigurationSettingsAsync(string value) {
            return base.Channel.UpdateUserOfflineSupportConfigurationSettingsAsync(value);
        }
    }
}
