namespace TalneTro {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LandeTra : System.ServiceModel.ClientBase<TalneTro.ILorlaZo>, TalneTro.ILorlaZo {
        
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
        
        public TalneTro.ServiseResponseDetails ValidateUserAccount(TalneTro.UserInputDetails userDetails) {
            return base.Channel.ValidateUserAccount(userDetails);
        }
        
        public System.Threading.Tasks.Task<TalneTro.ServiseResponseDetails> ValidateUserAccountAsync(TalneTro.UserInputDetails userDetails) {
            return base.Channel.ValidateUserAccountAsync(userDetails);
        }
        
        public TalneTro.ServiseResponseDetails GetUserMultiFactorAuthenticationDetails(TalneTro.UserInputDetails userDetails) {
            return base.Channel.GetUserMultiFactorAuthenticationDetails(userDetails);
        }
        
        public System.Threading.Tasks.Task<TalneTro.ServiseResponseDetails> GetUserMultiFactorAuthenticationDetailsAsync(TalneTro.UserInputDetails userDetails) {
            return base.Channel.GetUserMultiFactorAuthenticationDetailsAsync(userDetails);
        }
        
        public TalneTro.ServiseResponseDetails ValidateUserMultiFactorAuthentication(TalneTro.UserInputDetails userDetails) {
            return base.Channel.ValidateUserMultiFactorAuthentication(userDetails);
        }
        
        public System.Threading.Tasks.Task<TalneTro.ServiseResponseDetails> ValidateUserMultiFactorAuthenticationAsync(TalneTro.UserInputDetails userDetails) {
            return base.Channel.ValidateUserMultiFactorAuthenticationAsync(userDetails);
        }
        
        public TalneTro.USBKeyReadingStatus ReadUnlockKeyFromUSB(string userName, string offlineDetails) {
            return base.Channel.ReadUnlockKeyFromUSB(userName, offlineDetails);
        }
        
        public System.Threading.Tasks.Task<TalneTro.USBKeyReadingStatus> ReadUnlockKeyFromUSBAsync(string userName, string offlineDetails) {
            return base.Channel.ReadUnlockKeyFromUSBAsync(userName, offlineDetails);
        }
        
        public TalneTro.NetoworkAndUserRegistration IsNetworkAvailable(string domainUserName, string Password) {
            return base.Channel.IsNetworkAvailable(domainUserName, Password);
        }
        
        public System.Threading.Tasks.Task<TalneTro.NetoworkAndUserRegistration> IsNetworkAvailableAsync(string domainUserName, string Password) {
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
