namespace TalneTro {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ClientProxy.ILorlaZo")]
    public interface ILorlaZo {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/ValidateUserAccount", ReplyAction="http://tempuri.org/ILorlaZo/ValidateUserAccountRespon" +
            "se")]
        LorlaZo.ServiseResponseDetails ValidateUserAccount(LorlaZo.UserInputDetails userDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/ValidateUserAccount", ReplyAction="http://tempuri.org/ILorlaZo/ValidateUserAccountRespon" +
            "se")]
        System.Threading.Tasks.Task<LorlaZo.ServiseResponseDetails> ValidateUserAccountAsync(LorlaZo.UserInputDetails userDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/GetUserMultiFactorAuthentic" +
            "ationDetails", ReplyAction="http://tempuri.org/ILorlaZo/GetUserMultiFactorAuthenti" +
            "cationDetailsResponse")]
        LorlaZo.ServiseResponseDetails GetUserMultiFactorAuthenticationDetails(LorlaZo.UserInputDetails userDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/GetUserMultiFactorAuthentic" +
            "ationDetails", ReplyAction="http://tempuri.org/ILorlaZo/GetUserMultiFactorAuthenti" +
            "cationDetailsResponse")]
        System.Threading.Tasks.Task<LorlaZo.ServiseResponseDetails> GetUserMultiFactorAuthenticationDetailsAsync(LorlaZo.UserInputDetails userDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/ValidateUserMultiFactorAuthe" +
            "ntication", ReplyAction="http://tempuri.org/ILorlaZo/ValidateUserMultiFactorAuthe" +
            "nticationResponse")]
        LorlaZo.ServiseResponseDetails ValidateUserMultiFactorAuthentication(LorlaZo.UserInputDetails userDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/ValidateUserMultiFactorAuthe" +
            "ntication", ReplyAction="http://tempuri.org/ILorlaZo/ValidateUserMultiFactorAuthe" +
            "nticationResponse")]
        System.Threading.Tasks.Task<LorlaZo.ServiseResponseDetails> ValidateUserMultiFactorAuthenticationAsync(LorlaZo.UserInputDetails userDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/ReadUnlockKeyFromUSB", ReplyAction="http://tempuri.org/ILorlaZo/ReadUnlockKeyFromUSBRespon" +
            "se")]
        LorlaZo.USBKeyReadingStatus ReadUnlockKeyFromUSB(string userName, string offlineDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/ReadUnlockKeyFromUSB", ReplyAction="http://tempuri.org/ILorlaZo/ReadUnlockKeyFromUSBRespon" +
            "se")]
        System.Threading.Tasks.Task<LorlaZo.USBKeyReadingStatus> ReadUnlockKeyFromUSBAsync(string userName, string offlineDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/IsNetworkAvailable", ReplyAction="http://tempuri.org/ILorlaZo/IsNetworkAvailableRespo" +
            "nse")]
        LorlaZo.NetoworkAndUserRegistration IsNetworkAvailable(string domainUserName, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/IsNetworkAvailable", ReplyAction="http://tempuri.org/ILorlaZo/IsNetworkAvailableRespo" +
            "nse")]
        System.Threading.Tasks.Task<LorlaZo.NetoworkAndUserRegistration> IsNetworkAvailableAsync(string domainUserName, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/UpdateUserOfflineSupportCon" +
            "figurationSettings", ReplyAction="http://tempuri.org/ILorlaZo/UpdateUserOfflineSupp" +
            "ortConfigurationSettingsResponse")]
        bool UpdateUserOfflineSupportConfigurationSettings(string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/UpdateUserOfflineSupportCon" +
            "figurationSettings", ReplyAction="http://tempuri.org/ILorlaZo/UpdateUserOfflineSupp" +
            "ortConfigurationSettingsResponse")]
        System.Threading.Tasks.Task<bool> UpdateUserOfflineSupportConfigurationSettingsAsync(string value);
    }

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
}
