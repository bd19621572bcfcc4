namespace ServiceReference1 {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErrorSeverity", Namespace="http://tempuri.org/")]
    public enum ErrorSeverity : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Critical = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        High = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Medium = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Low = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Information = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TwoFactorAuthType", Namespace="http://tempuri.org/")]
    public enum TwoFactorAuthType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SMSPinNumber = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecretQuestions = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EmailPinNumber = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 3,
    }
}

namespace ServiceReference1 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.UserAuthenticationServiceSoap")]
    public interface UserAuthenticationServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AuthenticateUserAcct", ReplyAction="*")]
        BrariNo.AuthenticateUserAcctResponse AuthenticateUserAcct(BrariNo.AuthenticateUserAcctRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AuthenticateUserAcct", ReplyAction="*")]
        System.Threading.Tasks.Task<BrariNo.AuthenticateUserAcctResponse> AuthenticateUserAcctAsync(BrariNo.AuthenticateUserAcctRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ValidateTwoFactorRequest", ReplyAction="*")]
        BrariNo.ValidateTwoFactorRequestResponse ValidateTwoFactorRequest(BrariNo.ValidateTwoFactorRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ValidateTwoFactorRequest", ReplyAction="*")]
        System.Threading.Tasks.Task<BrariNo.ValidateTwoFactorRequestResponse> ValidateTwoFactorRequestAsync(BrariNo.ValidateTwoFactorRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddCPUserOffilineKeys", ReplyAction="*")]
        BrariNo.AddCPUserOffilineKeysResponse AddCPUserOffilineKeys(BrariNo.AddCPUserOffilineKeysRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddCPUserOffilineKeys", ReplyAction="*")]
        System.Threading.Tasks.Task<BrariNo.AddCPUserOffilineKeysResponse> AddCPUserOffilineKeysAsync(BrariNo.AddCPUserOffilineKeysRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckUserStatus", ReplyAction="*")]
        BrariNo.CheckUserStatusResponse CheckUserStatus(BrariNo.CheckUserStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckUserStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<BrariNo.CheckUserStatusResponse> CheckUserStatusAsync(BrariNo.CheckUserStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCPVersionandUSBOption", ReplyAction="*")]
        BrariNo.GetCPVersionandUSBOptionResponse GetCPVersionandUSBOption(BrariNo.GetCPVersionandUSBOptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCPVersionandUSBOption", ReplyAction="*")]
        System.Threading.Tasks.Task<BrariNo.GetCPVersionandUSBOptionResponse> GetCPVersionandUSBOptionAsync(BrariNo.GetCPVersionandUSBOptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCPUserOffilineKeyExpiry", ReplyAction="*")]
        BrariNo.GetCPUserOffilineKeyExpiryResponse GetCPUserOffilineKeyExpiry(BrariNo.GetCPUserOffilineKeyExpiryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCPUserOffilineKeyExpiry", ReplyAction="*")]
        System.Threading.Tasks.Task<BrariNo.GetCPUserOffilineKeyExpiryResponse> GetCPUserOffilineKeyExpiryAsync(BrariNo.GetCPUserOffilineKeyExpiryRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface UserAuthenticationServiceSoapChannel : ServiceReference1.UserAuthenticationServiceSoap, System.ServiceModel.IClientChannel {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UserAuthenticationServiceSoapClient : System.ServiceModel.ClientBase<ServiceReference1.UserAuthenticationServiceSoap>, ServiceReference1.UserAuthenticationServiceSoap {
        
        public UserAuthenticationServiceSoapClient() {
        }
        
        public UserAuthenticationServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UserAuthenticationServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserAuthenticationServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserAuthenticationServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrariNo.AuthenticateUserAcctResponse ServiceReference1.UserAuthenticationServiceSoap.AuthenticateUserAcct(BrariNo.AuthenticateUserAcctRequest request) {
            return base.Channel.AuthenticateUserAcct(request);
        }
        
        public BrariNo.UserAuthenticationResponse AuthenticateUserAcct(BrariNo.UserAuthenticationRequest userAuthRequest) {
            BrariNo.AuthenticateUserAcctRequest inValue = new BrariNo.AuthenticateUserAcctRequest();
            inValue.Body = new BrariNo.AuthenticateUserAcctRequestBody();
            inValue.Body.userAuthRequest = userAuthRequest;
            BrariNo.AuthenticateUserAcctResponse retVal = ((ServiceReference1.UserAuthenticationServiceSoap)(this)).AuthenticateUserAcct(inValue);
            return retVal.Body.AuthenticateUserAcctResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrariNo.AuthenticateUserAcctResponse> ServiceReference1.UserAuthenticationServiceSoap.AuthenticateUserAcctAsync(BrariNo.AuthenticateUserAcctRequest request) {
            return base.Channel.AuthenticateUserAcctAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrariNo.AuthenticateUserAcctResponse> AuthenticateUserAcctAsync(BrariNo.UserAuthenticationRequest userAuthRequest) {
            BrariNo.AuthenticateUserAcctRequest inValue = new BrariNo.AuthenticateUserAcctRequest();
            inValue.Body = new BrariNo.AuthenticateUserAcctRequestBody();
            inValue.Body.userAuthRequest = userAuthRequest;
            return ((ServiceReference1.UserAuthenticationServiceSoap)(this)).AuthenticateUserAcctAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrariNo.ValidateTwoFactorRequestResponse ServiceReference1.UserAuthenticationServiceSoap.ValidateTwoFactorRequest(BrariNo.ValidateTwoFactorRequestRequest request) {
            return base.Channel.ValidateTwoFactorRequest(request);
        }
        
        public BrariNo.UserAuthenticationResponse ValidateTwoFactorRequest(BrariNo.UserAuthenticationRequest userAuthRequest) {
            BrariNo.ValidateTwoFactorRequestRequest inValue = new BrariNo.ValidateTwoFactorRequestRequest();
            inValue.Body = new BrariNo.ValidateTwoFactorRequestRequestBody();
            inValue.Body.userAuthRequest = userAuthRequest;
            BrariNo.ValidateTwoFactorRequestResponse retVal = ((ServiceReference1.UserAuthenticationServiceSoap)(this)).ValidateTwoFactorRequest(inValue);
            return retVal.Body.ValidateTwoFactorRequestResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrariNo.ValidateTwoFactorRequestResponse> ServiceReference1.UserAuthenticationServiceSoap.ValidateTwoFactorRequestAsync(BrariNo.ValidateTwoFactorRequestRequest request) {
            return base.Channel.ValidateTwoFactorRequestAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrariNo.ValidateTwoFactorRequestResponse> ValidateTwoFactorRequestAsync(BrariNo.UserAuthenticationRequest userAuthRequest) {
            BrariNo.ValidateTwoFactorRequestRequest inValue = new BrariNo.ValidateTwoFactorRequestRequest();
            inValue.Body = new BrariNo.ValidateTwoFactorRequestRequestBody();
            inValue.Body.userAuthRequest = userAuthRequest;
            return ((ServiceReference1.UserAuthenticationServiceSoap)(this)).ValidateTwoFactorRequestAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrariNo.AddCPUserOffilineKeysResponse ServiceReference1.UserAuthenticationServiceSoap.AddCPUserOffilineKeys(BrariNo.AddCPUserOffilineKeysRequest request) {
            return base.Channel.AddCPUserOffilineKeys(request);
        }
        
        public BrariNo.UserAuthenticationResponse AddCPUserOffilineKeys(BrariNo.UserAuthenticationRequest userRequest) {
            BrariNo.AddCPUserOffilineKeysRequest inValue = new BrariNo.AddCPUserOffilineKeysRequest();
            inValue.Body = new BrariNo.AddCPUserOffilineKeysRequestBody();
            inValue.Body.userRequest = userRequest;
            BrariNo.AddCPUserOffilineKeysResponse retVal = ((ServiceReference1.UserAuthenticationServiceSoap)(this)).AddCPUserOffilineKeys(inValue);
            return retVal.Body.AddCPUserOffilineKeysResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrariNo.AddCPUserOffilineKeysResponse> ServiceReference1.UserAuthenticationServiceSoap.AddCPUserOffilineKeysAsync(BrariNo.AddCPUserOffilineKeysRequest request) {
            return base.Channel.AddCPUserOffilineKeysAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrariNo.AddCPUserOffilineKeysResponse> AddCPUserOffilineKeysAsync(BrariNo.UserAuthenticationRequest userRequest) {
            BrariNo.AddCPUserOffilineKeysRequest inValue = new BrariNo.AddCPUserOffilineKeysRequest();
            inValue.Body = new BrariNo.AddCPUserOffilineKeysRequestBody();
            inValue.Body.userRequest = userRequest;
            return ((ServiceReference1.UserAuthenticationServiceSoap)(this)).AddCPUserOffilineKeysAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrariNo.CheckUserStatusResponse ServiceReference1.UserAuthenticationServiceSoap.CheckUserStatus(BrariNo.CheckUserStatusRequest request) {
            return base.Channel.CheckUserStatus(request);
        }
        
        public BrariNo.UserAuthenticationResponse CheckUserStatus(BrariNo.UserAuthenticationRequest userAuthRequest) {
            BrariNo.CheckUserStatusRequest inValue = new BrariNo.CheckUserStatusRequest();
            inValue.Body = new BrariNo.CheckUserStatusRequestBody();
            inValue.Body.userAuthRequest = userAuthRequest;
            BrariNo.CheckUserStatusResponse retVal = ((ServiceReference1.UserAuthenticationServiceSoap)(this)).CheckUserStatus(inValue);
            return retVal.Body.CheckUserStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrariNo.CheckUserStatusResponse> ServiceReference1.UserAuthenticationServiceSoap.CheckUserStatusAsync(BrariNo.CheckUserStatusRequest request) {
            return base.Channel.CheckUserStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrariNo.CheckUserStatusResponse> CheckUserStatusAsync(BrariNo.UserAuthenticationRequest userAuthRequest) {
            BrariNo.CheckUserStatusRequest inValue = new BrariNo.CheckUserStatusRequest();
            inValue.Body = new BrariNo.CheckUserStatusRequestBody();
            inValue.Body.userAuthRequest = userAuthRequest;
            return ((ServiceReference1.UserAuthenticationServiceSoap)(this)).CheckUserStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrariNo.GetCPVersionandUSBOptionResponse ServiceReference1.UserAuthenticationServiceSoap.GetCPVersionandUSBOption(BrariNo.GetCPVersionandUSBOptionRequest request) {
            return base.Channel.GetCPVersionandUSBOption(request);
        }
        
        public BrariNo.UserAuthenticationResponse GetCPVersionandUSBOption(BrariNo.UserAuthenticationRequest userRequest) {
            BrariNo.GetCPVersionandUSBOptionRequest inValue = new BrariNo.GetCPVersionandUSBOptionRequest();
            inValue.Body = new BrariNo.GetCPVersionandUSBOptionRequestBody();
            inValue.Body.userRequest = userRequest;
            BrariNo.GetCPVersionandUSBOptionResponse retVal = ((ServiceReference1.UserAuthenticationServiceSoap)(this)).GetCPVersionandUSBOption(inValue);
            return retVal.Body.GetCPVersionandUSBOptionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrariNo.GetCPVersionandUSBOptionResponse> ServiceReference1.UserAuthenticationServiceSoap.GetCPVersionandUSBOptionAsync(BrariNo.GetCPVersionandUSBOptionRequest request) {
            return base.Channel.GetCPVersionandUSBOptionAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrariNo.GetCPVersionandUSBOptionResponse> GetCPVersionandUSBOptionAsync(BrariNo.UserAuthenticationRequest userRequest) {
            BrariNo.GetCPVersionandUSBOptionRequest inValue = new BrariNo.GetCPVersionandUSBOptionRequest();
            inValue.Body = new BrariNo.GetCPVersionandUSBOptionRequestBody();
            inValue.Body.userRequest = userRequest;
            return ((ServiceReference1.UserAuthenticationServiceSoap)(this)).GetCPVersionandUSBOptionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrariNo.GetCPUserOffilineKeyExpiryResponse ServiceReference1.UserAuthenticationServiceSoap.GetCPUserOffilineKeyExpiry(BrariNo.GetCPUserOffilineKeyExpiryRequest request) {
            return base.Channel.GetCPUserOffilineKeyExpiry(request);
        }
        
        public BrariNo.UserAuthenticationResponse GetCPUserOffilineKeyExpiry(BrariNo.UserAuthenticationRequest userRequest) {
            BrariNo.GetCPUserOffilineKeyExpiryRequest inValue = new BrariNo.GetCPUserOffilineKeyExpiryRequest();
            inValue.Body = new BrariNo.GetCPUserOffilineKeyExpiryRequestBody();
            inValue.Body.userRequest = userRequest;
            BrariNo.GetCPUserOffilineKeyExpiryResponse retVal = ((ServiceReference1.UserAuthenticationServiceSoap)(this)).GetCPUserOffilineKeyExpiry(inValue);
            return retVal.Body.GetCPUserOffilineKeyExpiryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrariNo.GetCPUserOffilineKeyExpiryResponse> ServiceReference1.UserAuthenticationServiceSoap.GetCPUserOffilineKeyExpiryAsync(BrariNo.GetCPUserOffilineKeyExpiryRequest request) {
            return base.Channel.GetCPUserOffilineKeyExpiryAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrariNo.GetCPUserOffilineKeyExpiryResponse> GetCPUserOffilineKeyExpiryAsync(BrariNo.UserAuthenticationRequest userRequest) {
            BrariNo.GetCPUserOffilineKeyExpiryRequest inValue = new BrariNo.GetCPUserOffilineKeyExpiryRequest();
            inValue.Body = new BrariNo.GetCPUserOffilineKeyExpiryRequestBody();
            inValue.Body.userRequest = userRequest;
            return ((ServiceReference1.UserAuthenticationServiceSoap)(this)).GetCPUserOffilineKeyExpiryAsync(inValue);
        }
    }
}
