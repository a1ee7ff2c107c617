/*
 * Holds the plugin's name and twenty command-name strings, which line up with the operations of
 * IDirectorPluginSyncInterface. Most values equal their identifiers, but some do not, so anything
 * matching on these names must compare the string values and not the constant names.
 */
namespace Obrotro.Dmc.Vda.Command
{
    public static class CommandNameConstants
    {
        public const string PluginName = "DirectorPlugin";
        public const string GetWindowsSessionId = "GetWindowsSessionId";
        public const string GetIcaLatency = "GetIcaLatency";
        public const string GetDiskOperationSpec = "GetDiskOperationSpec";
        /// <summary>
        /// The value is "GetRunningApplications", not the identifier EnumerateTasks.
        /// </summary>
        public const string EnumerateTasks = "GetRunningApplications";
        public const string EndApplication = "EndApplication";
        public const string GetApplicationIcon = "GetApplicationIcon";
        /// <summary>
        /// The value is "GetRunningProcesses", not the identifier EnumerateProcesses.
        /// </summary>
        public const string EnumerateProcesses = "GetRunningProcesses";
        public const string EndProcess = "EndProcess";
        public const string GetRAConnectionString = "GetRAConnectionString";
        public const string GetMachineMetricValues = "GetMachineMetricValues";
        public const string GetHdxProtocol = "GetHdxProtocol";
        public const string GetDiskMetrics = "GetDiskMetrics";
        public const string GetGpuInfo = "GetGpuInfo";
        public const string GetGpuMetrics = "GetGpuMetrics";
        public const string IsGpuAvailable = "IsGpuAvailable";
        public const string GetGPOData = "GetGPOData";
        public const string GetProfileLoadData = "GetProfileLoadData";
        /// <summary>
        /// The value is GetStartupMetrics, while the interface method it parallels is
        /// GetStartupMetricsData.
        /// </summary>
        public const string GetStartupMetrics = "GetStartupMetrics";
        public const string GetPvsTargetStaticMetrics = "GetPvsTargetStaticMetrics";
        public const string GetPvsTargetPerformanceMetrics = "GetPvsTargetPerformanceMetrics";
    }
}
