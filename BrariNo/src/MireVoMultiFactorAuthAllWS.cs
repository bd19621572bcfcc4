namespace BrariNo {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/", Name="ErrorSeverity")]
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
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/", Name="TwoFactorAuthType")]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AddCPUserOffilineKeysRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0, Name="AddCPUserOffilineKeys")]
        public BrariNo.AddCPUserOffilineKeysRequestBody Body;
        
        public AddCPUserOffilineKeysRequest() {
        }
        
        public AddCPUserOffilineKeysRequest(BrariNo.AddCPUserOffilineKeysRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class AddCPUserOffilineKeysRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BrariNo.UserAuthenticationRequest userRequest;
        
        public AddCPUserOffilineKeysRequestBody() {
        }
        
        public AddCPUserOffilineKeysRequestBody(BrariNo.UserAuthenticationRequest userRequest) {
            this.userRequest = userRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AddCPUserOffilineKeysResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0, Name="AddCPUserOffilineKeysResponse")]
        public BrariNo.AddCPUserOffilineKeysResponseBody Body;
        
        public AddCPUserOffilineKeysResponse() {
        }
        
        public AddCPUserOffilineKeysResponse(BrariNo.AddCPUserOffilineKeysResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckUserStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0, Name="CheckUserStatus")]
        public BrariNo.CheckUserStatusRequestBody Body;
        
        public CheckUserStatusRequest() {
        }
        
        public CheckUserStatusRequest(BrariNo.CheckUserStatusRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CheckUserStatusRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BrariNo.UserAuthenticationRequest userAuthRequest;
        
        public CheckUserStatusRequestBody() {
        }
        
        public CheckUserStatusRequestBody(BrariNo.UserAuthenticationRequest userAuthRequest) {
            this.userAuthRequest = userAuthRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckUserStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0, Name="CheckUserStatusResponse")]
        public BrariNo.CheckUserStatusResponseBody Body;
        
        public CheckUserStatusResponse() {
        }
        
        public CheckUserStatusResponse(BrariNo.CheckUserStatusResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CheckUserStatusResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BrariNo.UserAuthenticationResponse CheckUserStatusResult;
        
        public CheckUserStatusResponseBody() {
        }
        
        public CheckUserStatusResponseBody(BrariNo.UserAuthenticationResponse CheckUserStatusResult) {
            this.CheckUserStatusResult = CheckUserStatusResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetCPUserOffilineKeyExpiryRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BrariNo.UserAuthenticationRequest userRequest;
        
        public GetCPUserOffilineKeyExpiryRequestBody() {
        }
        
        public GetCPUserOffilineKeyExpiryRequestBody(BrariNo.UserAuthenticationRequest userRequest) {
            this.userRequest = userRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCPUserOffilineKeyExpiryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0, Name="GetCPUserOffilineKeyExpiry")]
        public BrariNo.GetCPUserOffilineKeyExpiryRequestBody Body;
        
        public GetCPUserOffilineKeyExpiryRequest() {
        }
        
        public GetCPUserOffilineKeyExpiryRequest(BrariNo.GetCPUserOffilineKeyExpiryRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetCPUserOffilineKeyExpiryResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BrariNo.UserAuthenticationResponse GetCPUserOffilineKeyExpiryResult;
        
        public GetCPUserOffilineKeyExpiryResponseBody() {
        }
        
        public GetCPUserOffilineKeyExpiryResponseBody(BrariNo.UserAuthenticationResponse GetCPUserOffilineKeyExpiryResult) {
            this.GetCPUserOffilineKeyExpiryResult = GetCPUserOffilineKeyExpiryResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCPUserOffilineKeyExpiryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0, Name="GetCPUserOffilineKeyExpiryResponse")]
        public BrariNo.GetCPUserOffilineKeyExpiryResponseBody Body;
        
        public GetCPUserOffilineKeyExpiryResponse() {
        }
        
        public GetCPUserOffilineKeyExpiryResponse(BrariNo.GetCPUserOffilineKeyExpiryResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetCPVersionandUSBOptionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BrariNo.UserAuthenticationRequest userRequest;
        
        public GetCPVersionandUSBOptionRequestBody() {
        }
        
        public GetCPVersionandUSBOptionRequestBody(BrariNo.UserAuthenticationRequest userRequest) {
            this.userRequest = userRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCPVersionandUSBOptionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0, Name="GetCPVersionandUSBOptionResponse")]
        public BrariNo.GetCPVersionandUSBOptionResponseBody Body;
        
        public GetCPVersionandUSBOptionResponse() {
        }
        
        public GetCPVersionandUSBOptionResponse(BrariNo.GetCPVersionandUSBOptionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="BrariNo.UserAuthenticationServiceSoap")]
    public interface UserAuthenticationServiceSoap {
        
        // CODEGEN: Generating message contract since the wrapper name (AuthenticateUserAcctJSONRequest) of message AuthenticateUserAcctJSONRequest does not match the default value (AuthenticateUserAcctJSON)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AuthenticateUserAcctJSON", ReplyAction="*")]
        BrariNo.AuthenticateUserAcctJSONResponse AuthenticateUserAcctJSON(BrariNo.AuthenticateUserAcctJSONRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AuthenticateUserAcctJSONRequest) of message AuthenticateUserAcctJSONRequest does not match the default value (AuthenticateUserAcctJSON)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AuthenticateUserAcctJSON", ReplyAction="*")]
        System.Threading.Tasks.Task<BrariNo.AuthenticateUserAcctJSONResponse> AuthenticateUserAcctJSONAsync(BrariNo.AuthenticateUserAcctJSONRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AuthenticateUserAcctRequest) of message AuthenticateUserAcctRequest does not match the default value (AuthenticateUserAcct)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AuthenticateUserAcct", ReplyAction="*")]
        BrariNo.AuthenticateUserAcctResponse AuthenticateUserAcct(BrariNo.AuthenticateUserAcctRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AuthenticateUserAcctRequest) of message AuthenticateUserAcctRequest does not match the default value (AuthenticateUserAcct)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AuthenticateUserAcct", ReplyAction="*")]
        System.Threading.Tasks.Task<BrariNo.AuthenticateUserAcctResponse> AuthenticateUserAcctAsync(BrariNo.AuthenticateUserAcctRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ValidateTwoFactorRequestRequest) of message ValidateTwoFactorRequestRequest does not match the default value (ValidateTwoFactorRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ValidateTwoFactorRequest", ReplyAction="*")]
        BrariNo.ValidateTwoFactorRequestResponse ValidateTwoFactorRequest(BrariNo.ValidateTwoFactorRequestRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ValidateTwoFactorRequestRequest) of message ValidateTwoFactorRequestRequest does not match the default value (ValidateTwoFactorRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ValidateTwoFactorRequest", ReplyAction="*")]
        System.Threading.Tasks.Task<BrariNo.ValidateTwoFactorRequestResponse> ValidateTwoFactorRequestAsync(BrariNo.ValidateTwoFactorRequestRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddCPUserOffilineKeysRequest) of message AddCPUserOffilineKeysRequest does not match the default value (AddCPUserOffilineKeys)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddCPUserOffilineKeys", ReplyAction="*")]
        BrariNo.AddCPUserOffilineKeysResponse AddCPUserOffilineKeys(BrariNo.AddCPUserOffilineKeysRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddCPUserOffilineKeysRequest) of message AddCPUserOffilineKeysRequest does not match the default value (AddCPUserOffilineKeys)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddCPUserOffilineKeys", ReplyAction="*")]
        System.Threading.Tasks.Task<BrariNo.AddCPUserOffilineKeysResponse> AddCPUserOffilineKeysAsync(BrariNo.AddCPUserOffilineKeysRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CheckUserStatusRequest) of message CheckUserStatusRequest does not match the default value (CheckUserStatus)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckUserStatus", ReplyAction="*")]
        BrariNo.CheckUserStatusResponse CheckUserStatus(BrariNo.CheckUserStatusRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CheckUserStatusRequest) of message CheckUserStatusRequest does not match the default value (CheckUserStatus)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckUserStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<BrariNo.CheckUserStatusResponse> CheckUserStatusAsync(BrariNo.CheckUserStatusRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetCPVersionandUSBOptionRequest) of message GetCPVersionandUSBOptionRequest does not match the default value (GetCPVersionandUSBOption)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCPVersionandUSBOption", ReplyAction="*")]
        BrariNo.GetCPVersionandUSBOptionResponse GetCPVersionandUSBOption(BrariNo.GetCPVersionandUSBOptionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetCPVersionandUSBOptionRequest) of message GetCPVersionandUSBOptionRequest does not match the default value (GetCPVersionandUSBOption)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCPVersionandUSBOption", ReplyAction="*")]
        System.Threading.Tasks.Task<BrariNo.GetCPVersionandUSBOptionResponse> GetCPVersionandUSBOptionAsync(BrariNo.GetCPVersionandUSBOptionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetCPUserOffilineKeyExpiryRequest) of message GetCPUserOffilineKeyExpiryRequest does not match the default value (GetCPUserOffilineKeyExpiry)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCPUserOffilineKeyExpiry", ReplyAction="*")]
        BrariNo.GetCPUserOffilineKeyExpiryResponse GetCPUserOffilineKeyExpiry(BrariNo.GetCPUserOffilineKeyExpiryRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetCPUserOffilineKeyExpiryRequest) of message GetCPUserOffilineKeyExpiryRequest does not match the default value (GetCPUserOffilineKeyExpiry)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCPUserOffilineKeyExpiry", ReplyAction="*")]
        System.Threading.Tasks.Task<BrariNo.GetCPUserOffilineKeyExpiryResponse> GetCPUserOffilineKeyExpiryAsync(BrariNo.GetCPUserOffilineKeyExpiryRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UserAuthenticationServiceSoapClient : System.ServiceModel.ClientBase<BrariNo.UserAuthenticationServiceSoap>, BrariNo.UserAuthenticationServiceSoap {
        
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
        
        public string AuthenticateUserAcctJSON(BrariNo.UserAuthenticationRequest userAuthRequest) {
            BrariNo.AuthenticateUserAcctJSONRequest inValue = new BrariNo.AuthenticateUserAcctJSONRequest();
            inValue.Body = new BrariNo.AuthenticateUserAcctJSONRequestBody();
            inValue.Body.userAuthRequest = userAuthRequest;
            BrariNo.AuthenticateUserAcctJSONResponse retVal = ((BrariNo.UserAuthenticationServiceSoap)(this)).AuthenticateUserAcctJSON(inValue);
            return retVal.Body.AuthenticateUserAcctJSONResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrariNo.AuthenticateUserAcctJSONResponse BrariNo.UserAuthenticationServiceSoap.AuthenticateUserAcctJSON(BrariNo.AuthenticateUserAcctJSONRequest request) {
            return base.Channel.AuthenticateUserAcctJSON(request);
        }
        
        public System.Threading.Tasks.Task<BrariNo.AuthenticateUserAcctJSONResponse> AuthenticateUserAcctJSONAsync(BrariNo.UserAuthenticationRequest userAuthRequest) {
            BrariNo.AuthenticateUserAcctJSONRequest inValue = new BrariNo.AuthenticateUserAcctJSONRequest();
            inValue.Body = new BrariNo.AuthenticateUserAcctJSONRequestBody();
            inValue.Body.userAuthRequest = userAuthRequest;
            return ((BrariNo.UserAuthenticationServiceSoap)(this)).AuthenticateUserAcctJSONAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrariNo.AuthenticateUserAcctJSONResponse> BrariNo.UserAuthenticationServiceSoap.AuthenticateUserAcctJSONAsync(BrariNo.AuthenticateUserAcctJSONRequest request) {
            return base.Channel.AuthenticateUserAcctJSONAsync(request);
        }
        
        public BrariNo.UserAuthenticationResponse AuthenticateUserAcct(BrariNo.UserAuthenticationRequest userAuthRequest) {
            BrariNo.AuthenticateUserAcctRequest inValue = new BrariNo.AuthenticateUserAcctRequest();
            inValue.Body = new BrariNo.AuthenticateUserAcctRequestBody();
            inValue.Body.userAuthRequest = userAuthRequest;
            BrariNo.AuthenticateUserAcctResponse retVal = ((BrariNo.UserAuthenticationServiceSoap)(this)).AuthenticateUserAcct(inValue);
            return retVal.Body.AuthenticateUserAcctResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrariNo.AuthenticateUserAcctResponse BrariNo.UserAuthenticationServiceSoap.AuthenticateUserAcct(BrariNo.AuthenticateUserAcctRequest request) {
            return base.Channel.AuthenticateUserAcct(request);
        }
        
        public System.Threading.Tasks.Task<BrariNo.AuthenticateUserAcctResponse> AuthenticateUserAcctAsync(BrariNo.UserAuthenticationRequest userAuthRequest) {
            BrariNo.AuthenticateUserAcctRequest inValue = new BrariNo.AuthenticateUserAcctRequest();
            inValue.Body = new BrariNo.AuthenticateUserAcctRequestBody();
            inValue.Body.userAuthRequest = userAuthRequest;
            return ((BrariNo.UserAuthenticationServiceSoap)(this)).AuthenticateUserAcctAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrariNo.AuthenticateUserAcctResponse> BrariNo.UserAuthenticationServiceSoap.AuthenticateUserAcctAsync(BrariNo.AuthenticateUserAcctRequest request) {
            return base.Channel.AuthenticateUserAcctAsync(request);
        }
        
        public BrariNo.UserAuthenticationResponse ValidateTwoFactorRequest(BrariNo.UserAuthenticationRequest userAuthRequest) {
            BrariNo.ValidateTwoFactorRequestRequest inValue = new BrariNo.ValidateTwoFactorRequestRequest();
            inValue.Body = new BrariNo.ValidateTwoFactorRequestRequestBody();
            inValue.Body.userAuthRequest = userAuthRequest;
            BrariNo.ValidateTwoFactorRequestResponse retVal = ((BrariNo.UserAuthenticationServiceSoap)(this)).ValidateTwoFactorRequest(inValue);
            return retVal.Body.ValidateTwoFactorRequestResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrariNo.ValidateTwoFactorRequestResponse BrariNo.UserAuthenticationServiceSoap.ValidateTwoFactorRequest(BrariNo.ValidateTwoFactorRequestRequest request) {
            return base.Channel.ValidateTwoFactorRequest(request);
        }
        
        public System.Threading.Tasks.Task<BrariNo.ValidateTwoFactorRequestResponse> ValidateTwoFactorRequestAsync(BrariNo.UserAuthenticationRequest userAuthRequest) {
            BrariNo.ValidateTwoFactorRequestRequest inValue = new BrariNo.ValidateTwoFactorRequestRequest();
            inValue.Body = new BrariNo.ValidateTwoFactorRequestRequestBody();
            inValue.Body.userAuthRequest = userAuthRequest;
            return ((BrariNo.UserAuthenticationServiceSoap)(this)).ValidateTwoFactorRequestAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrariNo.ValidateTwoFactorRequestResponse> BrariNo.UserAuthenticationServiceSoap.ValidateTwoFactorRequestAsync(BrariNo.ValidateTwoFactorRequestRequest request) {
            return base.Channel.ValidateTwoFactorRequestAsync(request);
        }
        
        public BrariNo.UserAuthenticationResponse AddCPUserOffilineKeys(BrariNo.UserAuthenticationRequest userRequest) {
            BrariNo.AddCPUserOffilineKeysRequest inValue = new BrariNo.AddCPUserOffilineKeysRequest();
            inValue.Body = new BrariNo.AddCPUserOffilineKeysRequestBody();
            inValue.Body.userRequest = userRequest;
            BrariNo.AddCPUserOffilineKeysResponse retVal = ((BrariNo.UserAuthenticationServiceSoap)(this)).AddCPUserOffilineKeys(inValue);
            return retVal.Body.AddCPUserOffilineKeysResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrariNo.AddCPUserOffilineKeysResponse BrariNo.UserAuthenticationServiceSoap.AddCPUserOffilineKeys(BrariNo.AddCPUserOffilineKeysRequest request) {
            return base.Channel.AddCPUserOffilineKeys(request);
        }
        
        public System.Threading.Tasks.Task<BrariNo.AddCPUserOffilineKeysResponse> AddCPUserOffilineKeysAsync(BrariNo.UserAuthenticationRequest userRequest) {
            BrariNo.AddCPUserOffilineKeysRequest inValue = new BrariNo.AddCPUserOffilineKeysRequest();
            inValue.Body = new BrariNo.AddCPUserOffilineKeysRequestBody();
            inValue.Body.userRequest = userRequest;
            return ((BrariNo.UserAuthenticationServiceSoap)(this)).AddCPUserOffilineKeysAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrariNo.AddCPUserOffilineKeysResponse> BrariNo.UserAuthenticationServiceSoap.AddCPUserOffilineKeysAsync(BrariNo.AddCPUserOffilineKeysRequest request) {
            return base.Channel.AddCPUserOffilineKeysAsync(request);
        }
        
        public BrariNo.UserAuthenticationResponse CheckUserStatus(BrariNo.UserAuthenticationRequest userAuthRequest) {
            BrariNo.CheckUserStatusRequest inValue = new BrariNo.CheckUserStatusRequest();
            inValue.Body = new BrariNo.CheckUserStatusRequestBody();
            inValue.Body.userAuthRequest = userAuthRequest;
            BrariNo.CheckUserStatusResponse retVal = ((BrariNo.UserAuthenticationServiceSoap)(this)).CheckUserStatus(inValue);
            return retVal.Body.CheckUserStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrariNo.CheckUserStatusResponse BrariNo.UserAuthenticationServiceSoap.CheckUserStatus(BrariNo.CheckUserStatusRequest request) {
            return base.Channel.CheckUserStatus(request);
        }
        
        public System.Threading.Tasks.Task<BrariNo.CheckUserStatusResponse> CheckUserStatusAsync(BrariNo.UserAuthenticationRequest userAuthRequest) {
            BrariNo.CheckUserStatusRequest inValue = new BrariNo.CheckUserStatusRequest();
            inValue.Body = new BrariNo.CheckUserStatusRequestBody();
            inValue.Body.userAuthRequest = userAuthRequest;
            return ((BrariNo.UserAuthenticationServiceSoap)(this)).CheckUserStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrariNo.CheckUserStatusResponse> BrariNo.UserAuthenticationServiceSoap.CheckUserStatusAsync(BrariNo.CheckUserStatusRequest request) {
            return base.Channel.CheckUserStatusAsync(request);
        }
        
        public BrariNo.UserAuthenticationResponse GetCPVersionandUSBOption(BrariNo.UserAuthenticationRequest userRequest) {
            BrariNo.GetCPVersionandUSBOptionRequest inValue = new BrariNo.GetCPVersionandUSBOptionRequest();
            inValue.Body = new BrariNo.GetCPVersionandUSBOptionRequestBody();
            inValue.Body.userRequest = userRequest;
            BrariNo.GetCPVersionandUSBOptionResponse retVal = ((BrariNo.UserAuthenticationServiceSoap)(this)).GetCPVersionandUSBOption(inValue);
            return retVal.Body.GetCPVersionandUSBOptionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrariNo.GetCPVersionandUSBOptionResponse BrariNo.UserAuthenticationServiceSoap.GetCPVersionandUSBOption(BrariNo.GetCPVersionandUSBOptionRequest request) {
            return base.Channel.GetCPVersionandUSBOption(request);
        }
        
        public System.Threading.Tasks.Task<BrariNo.GetCPVersionandUSBOptionResponse> GetCPVersionandUSBOptionAsync(BrariNo.UserAuthenticationRequest userRequest) {
            BrariNo.GetCPVersionandUSBOptionRequest inValue = new BrariNo.GetCPVersionandUSBOptionRequest();
            inValue.Body = new BrariNo.GetCPVersionandUSBOptionRequestBody();
            inValue.Body.userRequest = userRequest;
            return ((BrariNo.UserAuthenticationServiceSoap)(this)).GetCPVersionandUSBOptionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrariNo.GetCPVersionandUSBOptionResponse> BrariNo.UserAuthenticationServiceSoap.GetCPVersionandUSBOptionAsync(BrariNo.GetCPVersionandUSBOptionRequest request) {
            return base.Channel.GetCPVersionandUSBOptionAsync(request);
        }
        
        public BrariNo.UserAuthenticationResponse GetCPUserOffilineKeyExpiry(BrariNo.UserAuthenticationRequest userRequest) {
            BrariNo.GetCPUserOffilineKeyExpiryRequest inValue = new BrariNo.GetCPUserOffilineKeyExpiryRequest();
            inValue.Body = new BrariNo.GetCPUserOffilineKeyExpiryRequestBody();
            inValue.Body.userRequest = userRequest;
            BrariNo.GetCPUserOffilineKeyExpiryResponse retVal = ((BrariNo.UserAuthenticationServiceSoap)(this)).GetCPUserOffilineKeyExpiry(inValue);
            return retVal.Body.GetCPUserOffilineKeyExpiryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrariNo.GetCPUserOffilineKeyExpiryResponse BrariNo.UserAuthenticationServiceSoap.GetCPUserOffilineKeyExpiry(BrariNo.GetCPUserOffilineKeyExpiryRequest request) {
            return base.Channel.GetCPUserOffilineKeyExpiry(request);
        }
        
        public System.Threading.Tasks.Task<BrariNo.GetCPUserOffilineKeyExpiryResponse> GetCPUserOffilineKeyExpiryAsync(BrariNo.UserAuthenticationRequest userRequest) {
            BrariNo.GetCPUserOffilineKeyExpiryRequest inValue = new BrariNo.GetCPUserOffilineKeyExpiryRequest();
            inValue.Body = new BrariNo.GetCPUserOffilineKeyExpiryRequestBody();
            inValue.Body.userRequest = userRequest;
            return ((BrariNo.UserAuthenticationServiceSoap)(this)).GetCPUserOffilineKeyExpiryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrariNo.GetCPUserOffilineKeyExpiryResponse> BrariNo.UserAuthenticationServiceSoap.GetCPUserOffilineKeyExpiryAsync(BrariNo.GetCPUserOffilineKeyExpiryRequest request) {
            return base.Channel.GetCPUserOffilineKeyExpiryAsync(request);
        }
    }
}
