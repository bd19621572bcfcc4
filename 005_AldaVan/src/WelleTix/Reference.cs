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
        WelleTix.AuthenticateUserAcctResponse AuthenticateUserAcct(WelleTix.AuthenticateUserAcctRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AuthenticateUserAcct", ReplyAction="*")]
        System.Threading.Tasks.Task<WelleTix.AuthenticateUserAcctResponse> AuthenticateUserAcctAsync(WelleTix.AuthenticateUserAcctRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ValidateTwoFactorRequest", ReplyAction="*")]
        WelleTix.ValidateTwoFactorRequestResponse ValidateTwoFactorRequest(WelleTix.ValidateTwoFactorRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ValidateTwoFactorRequest", ReplyAction="*")]
        System.Threading.Tasks.Task<WelleTix.ValidateTwoFactorRequestResponse> ValidateTwoFactorRequestAsync(WelleTix.ValidateTwoFactorRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddCPUserOffilineKeys", ReplyAction="*")]
        WelleTix.AddCPUserOffilineKeysResponse AddCPUserOffilineKeys(WelleTix.AddCPUserOffilineKeysRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddCPUserOffilineKeys", ReplyAction="*")]
        System.Threading.Tasks.Task<WelleTix.AddCPUserOffilineKeysResponse> AddCPUserOffilineKeysAsync(WelleTix.AddCPUserOffilineKeysRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckUserStatus", ReplyAction="*")]
        WelleTix.CheckUserStatusResponse CheckUserStatus(WelleTix.CheckUserStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckUserStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<WelleTix.CheckUserStatusResponse> CheckUserStatusAsync(WelleTix.CheckUserStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCPVersionandUSBOption", ReplyAction="*")]
        WelleTix.GetCPVersionandUSBOptionResponse GetCPVersionandUSBOption(WelleTix.GetCPVersionandUSBOptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCPVersionandUSBOption", ReplyAction="*")]
        System.Threading.Tasks.Task<WelleTix.GetCPVersionandUSBOptionResponse> GetCPVersionandUSBOptionAsync(WelleTix.GetCPVersionandUSBOptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCPUserOffilineKeyExpiry", ReplyAction="*")]
        WelleTix.GetCPUserOffilineKeyExpiryResponse GetCPUserOffilineKeyExpiry(WelleTix.GetCPUserOffilineKeyExpiryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCPUserOffilineKeyExpiry", ReplyAction="*")]
        System.Threading.Tasks.Task<WelleTix.GetCPUserOffilineKeyExpiryResponse> GetCPUserOffilineKeyExpiryAsync(WelleTix.GetCPUserOffilineKeyExpiryRequest request);
    }
}
