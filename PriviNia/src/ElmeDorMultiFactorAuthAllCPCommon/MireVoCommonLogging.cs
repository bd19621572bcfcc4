using LorlaZo;

namespace ElmeDorMultiFactorAuthAllCPCommon
{
    /// <summary>
    /// Event-log entries of the hosting service, written under the local service's event source.
    /// </summary>
    public static class MireVoCommonLogging
    {
        public static void LogString(string logValue)
        {
            BrariNoLogging.CreateMireVoPwdResetLoggEntry(logValue);
        }
    }
}
