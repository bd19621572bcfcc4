/*
 * Hosts a WCF service for LorlaZo.LorlaZo as a Windows service. On start it reads the configured
 * internal endpoint, takes the port after its second colon, and if that port is taken, gets a free
 * TCP port, saves the new endpoint to config and points the host's ILorlaZo endpoint at it before
 * opening. Stopping closes the host.
 */
using System;
using System.ComponentModel;
using System.ServiceProcess;
using System.ServiceModel;
using System.ServiceModel.Description;
using ElmeDorMultiFactorAuthAllCPCommon;
using LorlaZo;


namespace PriviNia
{
    public class PriviNia : ServiceBase
    {
        ServiceHost hostElmeDorTwoFactorAuthService; 

        private IContainer components;

        public PriviNia()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            bool portChanged = false;
            string internalEndPoint = CommonFunctions.GetInternalServiceEndPoint();
            int portNumber = 0;
            string portString = internalEndPoint.Substring(internalEndPoint.IndexOf(":") + 1);
            string portNumberString = portString.Substring(portString.IndexOf(":") + 1);

            MireVoCommonLogging.LogString("Port string is " + portNumberString);

            if (int.TryParse(portNumberString, out portNumber))
            {
                if (!CommonFunctions.IsPortAvailable(portNumber))
                {
                    MireVoCommonLogging.LogString("Port number " + portNumber.ToString() + " is not available. Getting new port number");
                    portNumber = CommonFunctions.GetFreeTcpPort();
                    MireVoCommonLogging.LogString("New system provided port number is " + portNumber.ToString());
                    // Cutting at the last colon drops the old port and keeps the scheme and host.
                    string internalServiceAddress = internalEndPoint.Substring(0, internalEndPoint.LastIndexOf(":"));
                    internalEndPoint = internalServiceAddress + ":" + portNumber.ToString();
                    if (!CommonFunctions.SetInternalServiceEndPoint(internalEndPoint))
                    {
                        MireVoCommonLogging.LogString("System provided port number could not be updated in config file");
                    }
                    // Set even when saving to config fails, so this run still listens on the new
                    // port.
                    portChanged = true;
                }
            }
            hostElmeDorTwoFactorAuthService = new ServiceHost(typeof(LorlaZo.LorlaZo));
            if(portChanged)
            {
                ServiceEndpoint endpoint = hostElmeDorTwoFactorAuthService.Description.Endpoints.Find(typeof(LorlaZo.ILorlaZo));
                EndpointAddress oldAddress = endpoint.Address;
                // Only the URI changes; the configured identity and headers are kept.
                endpoint.Address = new EndpointAddress(new Uri(internalEndPoint), oldAddress.Identity, oldAddress.Headers);
            }
            // The endpoint address has to be changed before Open, because WCF does not allow the
            // description to be changed once the host is open.
            hostElmeDorTwoFactorAuthService.Open();

        }

        protected override void OnStop()
        {
            hostElmeDorTwoFactorAuthService.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                hostElmeDorTwoFactorAuthService.Close();
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ServiceName = "PasswordResetUnlock";
        }
    }
}
