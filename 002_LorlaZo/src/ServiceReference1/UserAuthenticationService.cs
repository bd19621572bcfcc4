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
        AuthenticateUserAcctResponse AuthenticateUserAcct(AuthenticateUserAcctRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AuthenticateUserAcct", ReplyAction="*")]
        System.Threading.Tasks.Task<AuthenticateUserAcctResponse> AuthenticateUserAcctAsync(AuthenticateUserAcctRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ValidateTwoFactorRequest", ReplyAction="*")]
        ValidateTwoFactorRequestResponse ValidateTwoFactorRequest(ValidateTwoFactorRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ValidateTwoFactorRequest", ReplyAction="*")]
        System.Threading.Tasks.Task<ValidateTwoFactorRequestResponse> ValidateTwoFactorRequestAsync(ValidateTwoFactorRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddCPUserOffilineKeys", ReplyAction="*")]
        AddCPUserOffilineKeysResponse AddCPUserOffilineKeys(AddCPUserOffilineKeysRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddCPUserOffilineKeys", ReplyAction="*")]
        System.Threading.Tasks.Task<AddCPUserOffilineKeysResponse> AddCPUserOffilineKeysAsync(AddCPUserOffilineKeysRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckUserStatus", ReplyAction="*")]
        CheckUserStatusResponse CheckUserStatus(CheckUserStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckUserStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<CheckUserStatusResponse> CheckUserStatusAsync(CheckUserStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCPVersionandUSBOption", ReplyAction="*")]
        GetCPVersionandUSBOptionResponse GetCPVersionandUSBOption(GetCPVersionandUSBOptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCPVersionandUSBOption", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCPVersionandUSBOptionResponse> GetCPVersionandUSBOptionAsync(GetCPVersionandUSBOptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCPUserOffilineKeyExpiry", ReplyAction="*")]
        GetCPUserOffilineKeyExpiryResponse GetCPUserOffilineKeyExpiry(GetCPUserOffilineKeyExpiryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCPUserOffilineKeyExpiry", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCPUserOffilineKeyExpiryResponse> GetCPUserOffilineKeyExpiryAsync(GetCPUserOffilineKeyExpiryRequest request);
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
        ServiceReference1.AuthenticateUserAcctResponse ServiceReference1.UserAuthenticationServiceSoap.AuthenticateUserAcct(ServiceReference1.AuthenticateUserAcctRequest request) {
            return base.Channel.AuthenticateUserAcct(request);
        }
        
        public ServiceReference1.UserAuthenticationResponse AuthenticateUserAcct(ServiceReference1.UserAuthenticationRequest userAuthRequest) {
            ServiceReference1.AuthenticateUserAcctRequest inValue = new ServiceReference1.AuthenticateUserAcctRequest();
            inValue.Body = new ServiceReference1.AuthenticateUserAcctRequestBody();
            inValue.Body.userAuthRequest = userAuthRequest;
            ServiceReference1.AuthenticateUserAcctResponse retVal = ((ServiceReference1.UserAuthenticationServiceSoap)(this)).AuthenticateUserAcct(inValue);
            return retVal.Body.AuthenticateUserAcctResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ServiceReference1.AuthenticateUserAcctResponse> ServiceReference1.UserAuthenticationServiceSoap.AuthenticateUserAcctAsync(ServiceReference1.AuthenticateUserAcctRequest request) {
            return base.Channel.AuthenticateUserAcctAsync(request);
        }
        
        public System.Threading.Tasks.Task<ServiceReference1.AuthenticateUserAcctResponse> AuthenticateUserAcctAsync(ServiceReference1.UserAuthenticationRequest userAuthRequest) {
            ServiceReference1.AuthenticateUserAcctRequest inValue = new ServiceReference1.AuthenticateUserAcctRequest();
            inValue.Body = new ServiceReference1.AuthenticateUserAcctRequestBody();
            inValue.Body.userAuthRequest = userAuthRequest;
            return ((ServiceReference1.UserAuthenticationServiceSoap)(this)).AuthenticateUserAcctAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceReference1.ValidateTwoFactorRequestResponse ServiceReference1.UserAuthenticationServiceSoap.ValidateTwoFactorRequest(ServiceReference1.ValidateTwoFactorRequestRequest request) {
            return base.Channel.ValidateTwoFactorRequest(request);
        }
        
        public ServiceReference1.UserAuthenticationResponse ValidateTwoFactorRequest(ServiceReference1.UserAuthenticationRequest userAuthRequest) {
            ServiceReference1.ValidateTwoFactorRequestRequest inValue = new ServiceReference1.ValidateTwoFactorRequestRequest();
            inValue.Body = new ServiceReference1.ValidateTwoFactorRequestRequestBody();
            inValue.Body.userAuthRequest = userAuthRequest;
            ServiceReference1.ValidateTwoFactorRequestResponse retVal = ((ServiceReference1.UserAuthenticationServiceSoap)(this)).ValidateTwoFactorRequest(inValue);
            return retVal.Body.ValidateTwoFactorRequestResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ServiceReference1.ValidateTwoFactorRequestResponse> ServiceReference1.UserAuthenticationServiceSoap.ValidateTwoFactorRequestAsync(ServiceReference1.ValidateTwoFactorRequestRequest request) {
            return base.Channel.ValidateTwoFactorRequestAsync(request);
        }
        
        public System.Threading.Tasks.Task<ServiceReference1.ValidateTwoFactorRequestResponse> ValidateTwoFactorRequestAsync(ServiceReference1.UserAuthenticationRequest userAuthRequest) {
            ServiceReference1.ValidateTwoFactorRequestRequest inValue = new ServiceReference1.ValidateTwoFactorRequestRequest();
            inValue.Body = new ServiceReference1.ValidateTwoFactorRequestRequestBody();
            inValue.Body.userAuthRequest = userAuthRequest;
            return ((ServiceReference1.UserAuthenticationServiceSoap)(this)).ValidateTwoFactorRequestAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceReference1.AddCPUserOffilineKeysResponse ServiceReference1.UserAuthenticationServiceSoap.AddCPUserOffilineKeys(ServiceReference1.AddCPUserOffilineKeysRequest request) {
            return base.Channel.AddCPUserOffilineKeys(request);
        }
        
        public ServiceReference1.UserAuthenticationResponse AddCPUserOffilineKeys(ServiceReference1.UserAuthenticationRequest userRequest) {
            ServiceReference1.AddCPUserOffilineKeysRequest inValue = new ServiceReference1.AddCPUserOffilineKeysRequest();
            inValue.Body = new ServiceReference1.AddCPUserOffilineKeysRequestBody();
            inValue.Body.userRequest = userRequest;
            ServiceReference1.AddCPUserOffilineKeysResponse retVal = ((ServiceReference1.UserAuthenticationServiceSoap)(this)).AddCPUserOffilineKeys(inValue);
            return retVal.Body.AddCPUserOffilineKeysResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ServiceReference1.AddCPUserOffilineKeysResponse> ServiceReference1.UserAuthenticationServiceSoap.AddCPUserOffilineKeysAsync(ServiceReference1.AddCPUserOffilineKeysRequest request) {
            return base.Channel.AddCPUserOffilineKeysAsync(request);
        }
        
        public System.Threading.Tasks.Task<ServiceReference1.AddCPUserOffilineKeysResponse> AddCPUserOffilineKeysAsync(ServiceReference1.UserAuthenticationRequest userRequest) {
            ServiceReference1.AddCPUserOffilineKeysRequest inValue = new ServiceReference1.AddCPUserOffilineKeysRequest();
            inValue.Body = new ServiceReference1.AddCPUserOffilineKeysRequestBody();
            inValue.Body.userRequest = userRequest;
            return ((ServiceReference1.UserAuthenticationServiceSoap)(this)).AddCPUserOffilineKeysAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceReference1.CheckUserStatusResponse ServiceReference1.UserAuthenticationServiceSoap.CheckUserStatus(ServiceReference1.CheckUserStatusRequest request) {
            return base.Channel.CheckUserStatus(request);
        }
        
        public ServiceReference1.UserAuthenticationResponse CheckUserStatus(ServiceReference1.UserAuthenticationRequest userAuthRequest) {
            ServiceReference1.CheckUserStatusRequest inValue = new ServiceReference1.CheckUserStatusRequest();
            inValue.Body = new ServiceReference1.CheckUserStatusRequestBody();
            inValue.Body.userAuthRequest = userAuthRequest;
            ServiceReference1.CheckUserStatusResponse retVal = ((ServiceReference1.UserAuthenticationServiceSoap)(this)).CheckUserStatus(inValue);
            return retVal.Body.CheckUserStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ServiceReference1.CheckUserStatusResponse> ServiceReference1.UserAuthenticationServiceSoap.CheckUserStatusAsync(ServiceReference1.CheckUserStatusRequest request) {
            return base.Channel.CheckUserStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<ServiceReference1.CheckUserStatusResponse> CheckUserStatusAsync(ServiceReference1.UserAuthenticationRequest userAuthRequest) {
            ServiceReference1.CheckUserStatusRequest inValue = new ServiceReference1.CheckUserStatusRequest();
            inValue.Body = new ServiceReference1.CheckUserStatusRequestBody();
            inValue.Body.userAuthRequest = userAuthRequest;
            return ((ServiceReference1.UserAuthenticationServiceSoap)(this)).CheckUserStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceReference1.GetCPVersionandUSBOptionResponse ServiceReference1.UserAuthenticationServiceSoap.GetCPVersionandUSBOption(ServiceReference1.GetCPVersionandUSBOptionRequest request) {
            return base.Channel.GetCPVersionandUSBOption(request);
        }
        
        public ServiceReference1.UserAuthenticationResponse GetCPVersionandUSBOption(ServiceReference1.UserAuthenticationRequest userRequest) {
            ServiceReference1.GetCPVersionandUSBOptionRequest inValue = new ServiceReference1.GetCPVersionandUSBOptionRequest();
            inValue.Body = new ServiceReference1.GetCPVersionandUSBOptionRequestBody();
            inValue.Body.userRequest = userRequest;
            ServiceReference1.GetCPVersionandUSBOptionResponse retVal = ((ServiceReference1.UserAuthenticationServiceSoap)(this)).GetCPVersionandUSBOption(inValue);
            return retVal.Body.GetCPVersionandUSBOptionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ServiceReference1.GetCPVersionandUSBOptionResponse> ServiceReference1.UserAuthenticationServiceSoap.GetCPVersionandUSBOptionAsync(ServiceReference1.GetCPVersionandUSBOptionRequest request) {
            return base.Channel.GetCPVersionandUSBOptionAsync(request);
        }
        
        public System.Threading.Tasks.Task<ServiceReference1.GetCPVersionandUSBOptionResponse> GetCPVersionandUSBOptionAsync(ServiceReference1.UserAuthenticationRequest userRequest) {
            ServiceReference1.GetCPVersionandUSBOptionRequest inValue = new ServiceReference1.GetCPVersionandUSBOptionRequest();
            inValue.Body = new ServiceReference1.GetCPVersionandUSBOptionRequestBody();
            inValue.Body.userRequest = userRequest;
            return ((ServiceReference1.UserAuthenticationServiceSoap)(this)).GetCPVersionandUSBOptionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceReference1.GetCPUserOffilineKeyExpiryResponse ServiceReference1.UserAuthenticationServiceSoap.GetCPUserOffilineKeyExpiry(ServiceReference1.GetCPUserOffilineKeyExpiryRequest request) {
            return base.Channel.GetCPUserOffilineKeyExpiry(request);
        }
        
        public ServiceReference1.UserAuthenticationResponse GetCPUserOffilineKeyExpiry(ServiceReference1.UserAuthenticationRequest userRequest) {
            ServiceReference1.GetCPUserOffilineKeyExpiryRequest inValue = new ServiceReference1.GetCPUserOffilineKeyExpiryRequest();
            inValue.Body = new ServiceReference1.GetCPUserOffilineKeyExpiryRequestBody();
            inValue.Body.userRequest = userRequest;
            ServiceReference1.GetCPUserOffilineKeyExpiryResponse retVal = ((ServiceReference1.UserAuthenticationServiceSoap)(this)).GetCPUserOffilineKeyExpiry(inValue);
            return retVal.Body.GetCPUserOffilineKeyExpiryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ServiceReference1.GetCPUserOffilineKeyExpiryResponse> ServiceReference1.UserAuthenticationServiceSoap.GetCPUserOffilineKeyExpiryAsync(ServiceReference1.GetCPUserOffilineKeyExpiryRequest request) {
            return base.Channel.GetCPUserOffilineKeyExpiryAsync(request);
        }
        
        public System.Threading.Tasks.Task<ServiceReference1.GetCPUserOffilineKeyExpiryResponse> GetCPUserOffilineKeyExpiryAsync(ServiceReference1.UserAuthenticationRequest userRequest) {
            ServiceReference1.GetCPUserOffilineKeyExpiryRequest inValue = new ServiceReference1.GetCPUserOffilineKeyExpiryRequest();
            inValue.Body = new ServiceReference1.GetCPUserOffilineKeyExpiryRequestBody();
            inValue.Body.userRequest = userRequest;
            return ((ServiceReference1.UserAuthenticationServiceSoap)(this)).GetCPUserOffilineKeyExpiryAsync(inValue);
        }
    }
}
