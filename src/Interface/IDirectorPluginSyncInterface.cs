/*
 * Synchronous operations of the plugin. Methods that take a payload are scoped by a session id,
 * user name, broker key or target id, and each returns a reply data contract. Methods without a
 * payload report machine-wide values: disk, machine, GPU and PVS data. The areas covered are
 * sessions, applications and processes, machine, disk and GPU metrics, GPO, profile, startup and
 * PVS data.
 */
using System.Collections.ObjectModel;

namespace Obrotro.Dmc.Vda.Command.Interface
{
    public interface IDirectorPluginSyncInterface
    {

        GetWindowsSessionIdReply GetWindowsSessionId(GetWindowsSessionIdPayload payload);
        GetIcaLatencyReply GetIcaLatency(GetIcaLatencyPayload payload);

        HdxProtocolReply GetHdxProtocol(HdxProtocolPayload payload);

        DiskOperationSpec GetDiskOperationSpec();
       
        Collection<RunningApplication> EnumerateTasks(EnumerateTasksPayload payload);

        EndApplicationReply EndApplication(EndApplicationPayload payload);

        GetApplicationIconReply GetApplicationIcon(GetApplicationIconPayload payload);

        /// <summary>
        /// Takes the same EnumerateTasksPayload type as EnumerateTasks, so both are scoped by that
        /// payload's SessionId.
        /// </summary>
        Collection<RunningProcess> EnumerateProcesses(EnumerateTasksPayload payload);

        EndProcessReply EndProcess(EndProcessPayload payload);

        GetRAConnectionStringReply GetRAConnectionString(GetRAConnectionStringPayload payload);

        MachineMetrics GetMachineMetricValues();

        DiskMetrics GetDiskMetrics();

        GpuInfo GetGpuInfo();

        GpuMetrics GetGpuMetrics();

        GPODataReply GetGPOData(GPODataPayload payload);

        bool IsGpuAvailable();

        ProfileLoadReply GetProfileLoadData(ProfileLoadPayload profileLoadPayload);

        StartupMetricsReply GetStartupMetricsData(StartupMetricsPayload startupMetricsPayload);

        PvsTargetStaticData GetPvsTargetStaticMetrics();

        PvsTargetPerformanceMetrics GetPvsTargetPerformanceMetrics();

    }
}
