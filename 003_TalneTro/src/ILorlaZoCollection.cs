namespace TalneTro {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ClientProxy.ILorlaZo")]
    public interface ILorlaZo {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/ValidateUserAccount", ReplyAction="http://tempuri.org/ILorlaZo/ValidateUserAccountRespon" +
            "se")]
        TalneTro.ServiseResponseDetails ValidateUserAccount(TalneTro.UserInputDetails userDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/ValidateUserAccount", ReplyAction="http://tempuri.org/ILorlaZo/ValidateUserAccountRespon" +
            "se")]
        System.Threading.Tasks.Task<TalneTro.ServiseResponseDetails> ValidateUserAccountAsync(TalneTro.UserInputDetails userDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/GetUserMultiFactorAuthentic" +
            "ationDetails", ReplyAction="http://tempuri.org/ILorlaZo/GetUserMultiFactorAuthenti" +
            "cationDetailsResponse")]
        TalneTro.ServiseResponseDetails GetUserMultiFactorAuthenticationDetails(TalneTro.UserInputDetails userDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/GetUserMultiFactorAuthentic" +
            "ationDetails", ReplyAction="http://tempuri.org/ILorlaZo/GetUserMultiFactorAuthenti" +
            "cationDetailsResponse")]
        System.Threading.Tasks.Task<TalneTro.ServiseResponseDetails> GetUserMultiFactorAuthenticationDetailsAsync(TalneTro.UserInputDetails userDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/ValidateUserMultiFactorAuthe" +
            "ntication", ReplyAction="http://tempuri.org/ILorlaZo/ValidateUserMultiFactorAuthe" +
            "nticationResponse")]
        TalneTro.ServiseResponseDetails ValidateUserMultiFactorAuthentication(TalneTro.UserInputDetails userDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/ValidateUserMultiFactorAuthe" +
            "ntication", ReplyAction="http://tempuri.org/ILorlaZo/ValidateUserMultiFactorAuthe" +
            "nticationResponse")]
        System.Threading.Tasks.Task<TalneTro.ServiseResponseDetails> ValidateUserMultiFactorAuthenticationAsync(TalneTro.UserInputDetails userDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/ReadUnlockKeyFromUSB", ReplyAction="http://tempuri.org/ILorlaZo/ReadUnlockKeyFromUSBRespon" +
            "se")]
        TalneTro.USBKeyReadingStatus ReadUnlockKeyFromUSB(string userName, string offlineDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/ReadUnlockKeyFromUSB", ReplyAction="http://tempuri.org/ILorlaZo/ReadUnlockKeyFromUSBRespon" +
            "se")]
        System.Threading.Tasks.Task<TalneTro.USBKeyReadingStatus> ReadUnlockKeyFromUSBAsync(string userName, string offlineDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/IsNetworkAvailable", ReplyAction="http://tempuri.org/ILorlaZo/IsNetworkAvailableRespo" +
            "nse")]
        TalneTro.NetoworkAndUserRegistration IsNetworkAvailable(string domainUserName, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorlaZo/IsNetworkAvailable", ReplyAction="http://tempuri.org/ILorlaZo/IsNetworkAvailableRespo" +
            "nse")]
        System.Threading.Tasks.Task<TalneTro.NetoworkAndUserRegistration> IsNetworkAvailableAsync(string domainUserName, string Password);
        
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
