using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel.Configuration;

namespace ElmeDorMultiFactorAuthAllCPCommon
{
    /// <summary>
    /// Reads and saves the address of the local LorlaZo service in the running program's config
    /// file, and finds ports for it.
    /// </summary>
    public static class CommonFunctions
    {
        private const string ServicesSectionName = "system.serviceModel/services";
        private const string ServiceName = "LorlaZo.LorlaZo";

        /// <summary>
        /// The address of the LorlaZo.LorlaZo service endpoint, such as http://localhost:8733.
        /// </summary>
        public static string GetInternalServiceEndPoint()
        {
            ServicesSection services = (ServicesSection)OpenConfiguration().GetSection(ServicesSectionName);
            return GetServiceEndpoint(services).Address.ToString().TrimEnd('/');
        }

        /// <summary>
        /// Saves a new address for the LorlaZo.LorlaZo service endpoint into the config file and
        /// refreshes the services section, so a ServiceHost built afterwards listens there.
        /// </summary>
        public static bool SetInternalServiceEndPoint(string endPoint)
        {
            try
            {
                Configuration configuration = OpenConfiguration();
                ServicesSection services = (ServicesSection)configuration.GetSection(ServicesSectionName);
                GetServiceEndpoint(services).Address = new Uri(endPoint);
                configuration.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection(ServicesSectionName);
                // Mono's RefreshSection does nothing and keeps the whole file as first read (a
                // socket reads it), so its copy is dropped too and the next read takes the file.
                object configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
                configSystem?.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(configSystem, null);
                return true;
            }
            catch (Exception ex)
            {
                MireVoCommonLogging.LogString("SetInternalServiceEndPoint() failed: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// True when no TCP listener holds the port: it can be bound. Off Windows, a connection
        /// that is only waiting to close does not count (Mono's GetActiveTcpListeners counts it).
        /// </summary>
        public static bool IsPortAvailable(int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Any, port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, Environment.OSVersion.Platform != PlatformID.Win32NT);
            try
            {
                listener.Start();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
            finally
            {
                listener.Stop();
            }
        }

        /// <summary>
        /// A port that the system reports free.
        /// </summary>
        public static int GetFreeTcpPort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static Configuration OpenConfiguration()
        {
            ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            return ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
        }

        private static ServiceEndpointElement GetServiceEndpoint(ServicesSection services)
        {
            return services.Services[ServiceName].Endpoints.Cast<ServiceEndpointElement>().First();
        }
    }
}
