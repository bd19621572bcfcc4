namespace WelleTix {
    using System.Runtime.Serialization;
    using System;
    
    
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="OfflineServiceProxy.UserAuthenticationServiceSoap")]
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
}
