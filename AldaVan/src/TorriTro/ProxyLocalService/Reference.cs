namespace TorriTro.ProxyLocalService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MULTI_FACTOR_AUTH_TYPE", Namespace="http://schemas.datacontract.org/2004/07/LorlaZo")]
    public enum MULTI_FACTOR_AUTH_TYPE : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OTP_MAIL = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OTP_MOBILE = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SECURITY_QUESTIONS = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NOT_SELECTED = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ProxyLocalService.ILorlaZo")]
    public interface ILorlaZo {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/ValidateUserAccount", ReplyAction="http://tempuri.org/ILorlaZo/ValidateUserAccountRespons" +
            "e")]
        TorriTro.ProxyLocalService.ServiseResponseDetails ValidateUserAccount(LorlaZo.UserInputDetails userDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/ValidateUserAccount", ReplyAction="http://tempuri.org/ILorlaZo/ValidateUserAccountRespons" +
            "e")]
        System.Threading.Tasks.Task<TorriTro.ProxyLocalService.ServiseResponseDetails> ValidateUserAccountAsync(LorlaZo.UserInputDetails userDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/GetUserMultiFactorAuthentic" +
            "ationDetails", ReplyAction="http://tempuri.org/ILorlaZo/GetUserMultiFactorAuthentic" +
            "ationDetailsResponse")]
        TorriTro.ProxyLocalService.ServiseResponseDetails GetUserMultiFactorAuthenticationDetails(LorlaZo.UserInputDetails userDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/GetUserMultiFactorAuthentic" +
            "ationDetails", ReplyAction="http://tempuri.org/ILorlaZo/GetUserMultiFactorAuthentic" +
            "ationDetailsResponse")]
        System.Threading.Tasks.Task<TorriTro.ProxyLocalService.ServiseResponseDetails> GetUserMultiFactorAuthenticationDetailsAsync(LorlaZo.UserInputDetails userDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/ValidateUserMultiFactorAu" +
            "thentication", ReplyAction="http://tempuri.org/ILorlaZo/ValidateUserMultiFactorAu" +
            "thenticationResponse")]
        TorriTro.ProxyLocalService.ServiseResponseDetails ValidateUserMultiFactorAuthentication(LorlaZo.UserInputDetails userDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/ValidateUserMultiFactorAu" +
            "thentication", ReplyAction="http://tempuri.org/ILorlaZo/ValidateUserMultiFactorAu" +
            "thenticationResponse")]
        System.Threading.Tasks.Task<TorriTro.ProxyLocalService.ServiseResponseDetails> ValidateUserMultiFactorAuthenticationAsync(LorlaZo.UserInputDetails userDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/ReadUnlockKeyFromUSB", ReplyAction="http://tempuri.org/ILorlaZo/ReadUnlockKeyFromUSBRespo" +
            "nse")]
        TorriTro.ProxyLocalService.USBKeyReadingStatus ReadUnlockKeyFromUSB(string userName, string offlineDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/ReadUnlockKeyFromUSB", ReplyAction="http://tempuri.org/ILorlaZo/ReadUnlockKeyFromUSBRespo" +
            "nse")]
        System.Threading.Tasks.Task<TorriTro.ProxyLocalService.USBKeyReadingStatus> ReadUnlockKeyFromUSBAsync(string userName, string offlineDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/IsNetworkAvailable", ReplyAction="http://tempuri.org/ILorlaZo/IsNetworkAvailableRespons" +
            "e")]
        bool IsNetworkAvailable(string domainUserName, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/IsNetworkAvailable", ReplyAction="http://tempuri.org/ILorlaZo/IsNetworkAvailableRespons" +
            "e")]
        System.Threading.Tasks.Task<bool> IsNetworkAvailableAsync(string domainUserName, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/UpdateUserOfflineSuppor" +
            "tConfigurationSettings", ReplyAction="http://tempuri.org/ILorlaZo/UpdateUserOfflineSuppor" +
            "tConfigurationSettingsResponse")]
        bool UpdateUserOfflineSupportConfigurationSettings(string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/UpdateUserOfflineSuppor" +
            "tConfigurationSettings", ReplyAction="http://tempuri.org/ILorlaZo/UpdateUserOfflineSuppor" +
            "tConfigurationSettingsResponse")]
        System.Threading.Tasks.Task<bool> UpdateUserOfflineSupportConfigurationSettingsAsync(string value);
    }
}
