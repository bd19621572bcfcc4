namespace BrariNo {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AuthenticateUserAcctJSONRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0, Name="AuthenticateUserAcctJSON")]
        public BrariNo.AuthenticateUserAcctJSONRequestBody Body;
        
        public AuthenticateUserAcctJSONRequest() {
        }
        
        public AuthenticateUserAcctJSONRequest(BrariNo.AuthenticateUserAcctJSONRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class AuthenticateUserAcctJSONRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BrariNo.UserAuthenticationRequest userAuthRequest;
        
        public AuthenticateUserAcctJSONRequestBody() {
        }
        
        public AuthenticateUserAcctJSONRequestBody(BrariNo.UserAuthenticationRequest userAuthRequest) {
            this.userAuthRequest = userAuthRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AuthenticateUserAcctJSONResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0, Name="AuthenticateUserAcctJSONResponse")]
        public BrariNo.AuthenticateUserAcctJSONResponseBody Body;
        
        public AuthenticateUserAcctJSONResponse() {
        }
        
        public AuthenticateUserAcctJSONResponse(BrariNo.AuthenticateUserAcctJSONResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class AuthenticateUserAcctJSONResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string AuthenticateUserAcctJSONResult;
        
        public AuthenticateUserAcctJSONResponseBody() {
        }
        
        public AuthenticateUserAcctJSONResponseBody(string AuthenticateUserAcctJSONResult) {
            this.AuthenticateUserAcctJSONResult = AuthenticateUserAcctJSONResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AuthenticateUserAcctRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0, Name="AuthenticateUserAcct")]
        public BrariNo.AuthenticateUserAcctRequestBody Body;
        
        public AuthenticateUserAcctRequest() {
        }
        
        public AuthenticateUserAcctRequest(BrariNo.AuthenticateUserAcctRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class AuthenticateUserAcctRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BrariNo.UserAuthenticationRequest userAuthRequest;
        
        public AuthenticateUserAcctRequestBody() {
        }
        
        public AuthenticateUserAcctRequestBody(BrariNo.UserAuthenticationRequest userAuthRequest) {
            this.userAuthRequest = userAuthRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AuthenticateUserAcctResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0, Name="AuthenticateUserAcctResponse")]
        public BrariNo.AuthenticateUserAcctResponseBody Body;
        
        public AuthenticateUserAcctResponse() {
        }
        
        public AuthenticateUserAcctResponse(BrariNo.AuthenticateUserAcctResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class AuthenticateUserAcctResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BrariNo.UserAuthenticationResponse AuthenticateUserAcctResult;
        
        public AuthenticateUserAcctResponseBody() {
        }
        
        public AuthenticateUserAcctResponseBody(BrariNo.UserAuthenticationResponse AuthenticateUserAcctResult) {
            this.AuthenticateUserAcctResult = AuthenticateUserAcctResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ValidateTwoFactorRequestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0, Name="ValidateTwoFactorRequest")]
        public BrariNo.ValidateTwoFactorRequestRequestBody Body;
        
        public ValidateTwoFactorRequestRequest() {
        }
        
        public ValidateTwoFactorRequestRequest(BrariNo.ValidateTwoFactorRequestRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ValidateTwoFactorRequestRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BrariNo.UserAuthenticationRequest userAuthRequest;
        
        public ValidateTwoFactorRequestRequestBody() {
        }
        
        public ValidateTwoFactorRequestRequestBody(BrariNo.UserAuthenticationRequest userAuthRequest) {
            this.userAuthRequest = userAuthRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ValidateTwoFactorRequestResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0, Name="ValidateTwoFactorRequestResponse")]
        public BrariNo.ValidateTwoFactorRequestResponseBody Body;
        
        public ValidateTwoFactorRequestResponse() {
        }
        
        public ValidateTwoFactorRequestResponse(BrariNo.ValidateTwoFactorRequestResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ValidateTwoFactorRequestResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BrariNo.UserAuthenticationResponse ValidateTwoFactorRequestResult;
        
        public ValidateTwoFactorRequestResponseBody() {
        }
        
        public ValidateTwoFactorRequestResponseBody(BrariNo.UserAuthenticationResponse ValidateTwoFactorRequestResult) {
            this.ValidateTwoFactorRequestResult = ValidateTwoFactorRequestResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class AddCPUserOffilineKeysResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BrariNo.UserAuthenticationResponse AddCPUserOffilineKeysResult;
        
        public AddCPUserOffilineKeysResponseBody() {
        }
        
        public AddCPUserOffilineKeysResponseBody(BrariNo.UserAuthenticationResponse AddCPUserOffilineKeysResult) {
            this.AddCPUserOffilineKeysResult = AddCPUserOffilineKeysResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCPVersionandUSBOptionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0, Name="GetCPVersionandUSBOption")]
        public BrariNo.GetCPVersionandUSBOptionRequestBody Body;
        
        public GetCPVersionandUSBOptionRequest() {
        }
        
        public GetCPVersionandUSBOptionRequest(BrariNo.GetCPVersionandUSBOptionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetCPVersionandUSBOptionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BrariNo.UserAuthenticationResponse GetCPVersionandUSBOptionResult;
        
        public GetCPVersionandUSBOptionResponseBody() {
        }
        
        public GetCPVersionandUSBOptionResponseBody(BrariNo.UserAuthenticationResponse GetCPVersionandUSBOptionResult) {
            this.GetCPVersionandUSBOptionResult = GetCPVersionandUSBOptionResult;
        }
    }
}
