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
        
        public LorlaZo.ServiseResponseDetails ValidateUserAccount(LorlaZo.UserInputDetails userDetails) {
            return base.Channel.ValidateUserAccount(userDetails);
        }
        
        public System.Threading.Tasks.Task<LorlaZo.ServiseResponseDetails> ValidateUserAccountAsync(LorlaZo.UserInputDetails userDetails) {
            return base.Channel.ValidateUserAccountAsync(userDetails);
        }
        
        public LorlaZo.ServiseResponseDetails GetUserMultiFactorAuthenticationDetails(LorlaZo.UserInputDetails userDetails) {
            return base.Channel.GetUserMultiFactorAuthenticationDetails(userDetails);
        }
        
        public System.Threading.Tasks.Task<LorlaZo.ServiseResponseDetails> GetUserMultiFactorAuthenticationDetailsAsync(LorlaZo.UserInputDetails userDetails) {
            return base.Channel.GetUserMultiFactorAuthenticationDetailsAsync(userDetails);
        }
        
        public LorlaZo.ServiseResponseDetails ValidateUserMultiFactorAuthentication(LorlaZo.UserInputDetails userDetails) {
            return base.Channel.ValidateUserMultiFactorAuthentication(userDetails);
        }
        
        public System.Threading.Tasks.Task<LorlaZo.ServiseResponseDetails> ValidateUserMultiFactorAuthenticationAsync(LorlaZo.UserInputDetails userDetails) {
            return base.Channel.ValidateUserMultiFactorAuthenticationAsync(userDetails);
        }
        
        public LorlaZo.USBKeyReadingStatus ReadUnlockKeyFromUSB(string userName, string offlineDetails) {
            return base.Channel.ReadUnlockKeyFromUSB(userName, offlineDetails);
        }
        
        public System.Threading.Tasks.Task<LorlaZo.USBKeyReadingStatus> ReadUnlockKeyFromUSBAsync(string userName, string offlineDetails) {
            return base.Channel.ReadUnlockKeyFromUSBAsync(userName, offlineDetails);
        }
        
        public LorlaZo.NetoworkAndUserRegistration IsNetworkAvailable(string domainUserName, string Password) {
            return base.Channel.IsNetworkAvailable(domainUserName, Password);
        }
        
        public System.Threading.Tasks.Task<LorlaZo.NetoworkAndUserRegistration> IsNetworkAvailableAsync(string domainUserName, string Password) {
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
