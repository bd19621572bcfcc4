using System.ServiceProcess;

namespace PriviNia
{
    /// <summary>
    /// Process entry point; the service control manager starts this executable and drives the
    /// PriviNia service through ServiceBase.Run.
    /// </summary>
    static class MireVoMultiFactorAuth
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[]
            {
                new PriviNia()
            };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
