/*
 * These xUnit facts push each command payload and reply through SerializePayload and then
 * DeserializePayload, and compare the fields that come back. Most of them go through Send, a
 * one-line round trip, so a field that fails to reach the wire shows up as a changed value. A few
 * facts read the serialized text instead. These pin the element names and enum text that the other
 * side relies on, and check the exceptions that DeserializePayload throws. Changing a member name,
 * a data member name or an enum member name in the models will break the matching fact here.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Text;
using Obrotro.Dmc.Vda.Command;
using Obrotro.Dmc.Vda.Command.Interface.Models;
using Xunit;

namespace Obrotro.Dmc.Vda.Command.Tests
{
    /// <summary>
    /// Each command's payload and reply, sent through SerializerUtil as console and agent do.
    /// </summary>
    public class ContractTests
    {
        /// <summary>
        /// Serializes the value and deserializes the same bytes as T, so the result carries only
        /// what survived the encoding. It also accepts bare collections and a plain bool as the
        /// whole payload.
        /// </summary>
        private static T Send<T>(T value) => SerializerUtil.DeserializePayload<T>(SerializerUtil.SerializePayload(value));

        [Fact]
        public void SessionLookups()
        {
            // A fresh Guid each run means the check cannot pass on a default or empty key.
            var key = Guid.NewGuid();
            Assert.Equal(key, Send(new GetWindowsSessionIdPayload { BrokerSessionKey = key }).BrokerSessionKey);
            Assert.Equal(3u, Send(new GetWindowsSessionIdReply { WindowsSessionId = 3 }).WindowsSessionId);
            Assert.Equal("alice", Send(new GetIcaLatencyPayload { UserName = "alice" }).UserName);
            Assert.Equal(42, Send(new GetIcaLatencyReply { Latency = 42 }).Latency);
            Assert.Equal("5", Send(new HdxProtocolPayload { SessionId = "5" }).SessionId);
            Assert.Equal("UDP", Send(new HdxProtocolReply { HdxProtocolValue = "UDP" }).HdxProtocolValue);
            Assert.Equal("6", Send(new GetRAConnectionStringPayload { SessionId = "6" }).SessionId);
            // Quotes and angle brackets in a string value must be escaped on the wire and come
            // back unchanged.
            Assert.Equal("<E A=\"1\"/>", Send(new GetRAConnectionStringReply { RAConnectionString = "<E A=\"1\"/>" }).RAConnectionString);
        }

        [Fact]
        public void ApplicationsAndProcesses()
        {
            Assert.Equal("2", Send(new EnumerateTasksPayload { SessionId = "2" }).SessionId);

            // The collection itself is the payload, with no wrapper type around it.
            var apps = Send(new Collection<RunningApplication>
            {
                new RunningApplication { Title = "Editor", WindowHandle = new IntPtr(0x1234), Status = true, ProcessId = 88, ApplicationType = AppType.AppV }
            });
            var app = Assert.Single(apps);
            // The IntPtr window handle and the AppType enum are compared together with the other
            // fields through tuple equality.
            Assert.Equal(("Editor", new IntPtr(0x1234), true, 88, AppType.AppV),
                (app.Title, app.WindowHandle, app.Status, app.ProcessId, app.ApplicationType));

            // ulong.MaxValue checks that the top of the unsigned 64-bit range is not narrowed or
            // wrapped.
            var end = Send(new EndApplicationPayload { ApplicationId = ulong.MaxValue, SessionId = "2" });
            Assert.Equal((ulong.MaxValue, "2"), (end.ApplicationId, end.SessionId));
            // A negative error code must come back negative.
            Assert.Equal(-1, Send(new EndApplicationReply { ErrorCode = -1 }).ErrorCode);

            var icon = Send(new GetApplicationIconPayload { ApplicationId = 7, SessionId = "2" });
            Assert.Equal((7ul, "2"), (icon.ApplicationId, icon.SessionId));
            // The bytes 0 and 255 cover both ends of the byte range in the icon data.
            Assert.Equal(new byte[] { 0, 1, 255 }, Send(new GetApplicationIconReply { Icon = new byte[] { 0, 1, 255 } }).Icon);

            var process = Assert.Single(Send(new Collection<RunningProcess>
            {
                new RunningProcess { ProcessId = 88, SessionId = 2, ProcessName = "editor.exe", UserName = "alice", MemoryPrivateInKB = 2048, CpuUsagePercent = 12 }
            }));
            Assert.Equal((88, 2, "editor.exe", "alice", 2048, 12),
                (process.ProcessId, process.SessionId, process.ProcessName, process.UserName, process.MemoryPrivateInKB, process.CpuUsagePercent));
            Assert.Equal(88, Send(new EndProcessPayload { ProcessId = 88 }).ProcessId);
            Assert.Equal(5, Send(new EndProcessReply { ErrorCode = 5 }).ErrorCode);
        }

        [Fact]
        public void MachineAndDisk()
        {
            var machine = Send(new MachineMetrics { PercentageMemoryUsage = 61, PercentageProcessorUsage = 17 });
            Assert.Equal((61, 17), (machine.PercentageMemoryUsage, machine.PercentageProcessorUsage));
            var disk = Send(new DiskMetrics { ReadOperationsPerSec = 120, WriteOperationsPerSec = 30, AverageDiskSecPerTransfer = 0.004 });
            // The doubles are compared exactly, so the encoding must keep 0.004 bit for bit.
            Assert.Equal((120L, 30L, 0.004), (disk.ReadOperationsPerSec, disk.WriteOperationsPerSec, disk.AverageDiskSecPerTransfer));
            var spec = Send(new DiskOperationSpec { AverageDiskTransfersPerSecond = 250.5, DiskQueueLength = 4 });
            Assert.Equal((250.5, 4), (spec.AverageDiskTransfersPerSecond, spec.DiskQueueLength));
        }

        [Fact]
        public void GpuMetricsAndAvailability()
        {
            var metrics = Send(new GpuMetrics { GpuUtilization = 90, MemoryUtilization = 40, EncoderUtilization = 10, DecoderUtilization = 5 });
            Assert.Equal((90u, 40u, 10u, 5u), (metrics.GpuUtilization, metrics.MemoryUtilization, metrics.EncoderUtilization, metrics.DecoderUtilization));
            // A bare bool is sent as the entire payload, in both states.
            Assert.True(Send(true));
            Assert.False(Send(false));
        }

        [Fact]
        public void GpuInfoGoesOnTheWireByMemberName()
        {
            // Two virtualization modes are set so that the order of the array can be checked after
            // the round trip.
            var bytes = SerializerUtil.SerializePayload(new GpuInfo
            {
                Make = GpuMake.Amd, DriverVersion = "31.0.101", DeviceCount = 2,
                VirtualizationModes = new[] { GpuVirtualizationMode.PassThrough, GpuVirtualizationMode.HostvSga }
            });
            var wire = Encoding.UTF8.GetString(bytes);
            // The enum values appear on the wire as their member names between tags. Renaming an
            // enum member therefore changes what the other side reads.
            Assert.Contains(">Amd<", wire);
            Assert.Contains(">PassThrough<", wire);
            Assert.Contains(">HostvSga<", wire);

            var info = SerializerUtil.DeserializePayload<GpuInfo>(bytes);
            Assert.Equal((GpuMake.Amd, "31.0.101", 2u), (info.Make, info.DriverVersion, info.DeviceCount));
            // The array keeps both its order and its length.
            Assert.Equal(new[] { GpuVirtualizationMode.PassThrough, GpuVirtualizationMode.HostvSga }, info.VirtualizationModes);
        }

        [Fact]
        public void LogonData()
        {
            Assert.Equal("alice", Send(new GPODataPayload { UserName = "alice" }).UserName);
            var gpo = Send(new GPODataReply
            {
                UserName = "alice", DataState = GPODataState.Present,
                Policies = new Collection<GPOData> { new GPOData { CseName = "Registry", Id = 1, Time = 250, Description = "ok", ErrorCode = 0, State = CSEState.Warning } }
            });
            var policy = Assert.Single(gpo.Policies);
            Assert.Equal(("alice", GPODataState.Present), (gpo.UserName, gpo.DataState));
            Assert.Equal(("Registry", 1u, 250u, "ok", 0u, CSEState.Warning),
                (policy.CseName, policy.Id, policy.Time, policy.Description, policy.ErrorCode, policy.State));

            var profile = Send(new ProfileLoadReply
            {
                FilesCount = 1200, LargeFilesCount = 1, ProfileSize = 4096000, DataState = ProfileDataState.Available,
                Folders = new Collection<FolderData> { new FolderData { FolderName = "Desktop", FolderSize = 4096, FolderFileCount = 12, IsAccessException = true } }
            });
            var folder = Assert.Single(profile.Folders);
            Assert.Equal(("Desktop", 4096ul, 12u, true), (folder.FolderName, folder.FolderSize, folder.FolderFileCount, folder.IsAccessException));
            Assert.Equal(ProfileDataState.Available, profile.DataState);
            // ToString reports only the three counts and leaves out the folders and the data
            // state.
            Assert.Equal("FilesCount: 1200, LargeFilesCount: 1, ProfileSize: 4096000", profile.ToString());

            // The client and server lists are separate collections, each carrying its own state.
            var startup = Send(new StartupMetricsReply
            {
                ClientDataState = StartupMetricsState.Available, ServerDataState = StartupMetricsState.NonApplicableReconnect, IsReconnected = true,
                ClientStartupMetrics = new Collection<StartupMetrics> { new StartupMetrics { MetricName = "SCD", Duration = 900 } },
                ServerStartupMetrics = new Collection<StartupMetrics> { new StartupMetrics { MetricName = "LOGON", Duration = 300 } }
            });
            Assert.Equal((StartupMetricsState.Available, StartupMetricsState.NonApplicableReconnect, true),
                (startup.ClientDataState, startup.ServerDataState, startup.IsReconnected));
            Assert.Equal(("SCD", 900), (startup.ClientStartupMetrics[0].MetricName, startup.ClientStartupMetrics[0].Duration));
            Assert.Equal(("LOGON", 300), (startup.ServerStartupMetrics[0].MetricName, startup.ServerStartupMetrics[0].Duration));
        }

        [Fact]
        public void PvsTarget()
        {
            var data = Send(new PvsTargetStaticData
            {
                VDiskName = "win11", BootFrom = "vDisk", TargetSoftwareVersion = "7.1", WriteCacheType = "RAM", WriteCacheVolumeSize = "4096",
                WriteCacheVolumeDriveLetter = "D:", BootTime = "35", BootRetryCount = "0", BootBytesReadMB = "512", BootBytesWrittenMB = "8"
            });
            Assert.Equal(("win11", "vDisk", "7.1", "RAM", "4096", "D:", "35", "0", "512", "8"),
                (data.VDiskName, data.BootFrom, data.TargetSoftwareVersion, data.WriteCacheType, data.WriteCacheVolumeSize,
                 data.WriteCacheVolumeDriveLetter, data.BootTime, data.BootRetryCount, data.BootBytesReadMB, data.BootBytesWrittenMB));
            // The counts are written as integer literals but compared as 3.0 and 1.0, since these
            // properties hold doubles.
            var performance = Send(new PvsTargetPerformanceMetrics { CacheFileSize = "120 MB", TotalUdpRetryCount = 3, ServerReconnectCount = 1, NicBandwidthUsage = 12.5, RamCacheUsage = "30 MB" });
            Assert.Equal(("120 MB", 3.0, 1.0, 12.5, "30 MB"),
                (performance.CacheFileSize, performance.TotalUdpRetryCount, performance.ServerReconnectCount, performance.NicBandwidthUsage, performance.RamCacheUsage));
        }

        [Fact]
        public void SessionHistoryKeepsMissingSamplesInPlace()
        {
            // The null entries mark samples missing at those times. They must stay at their index
            // so that each list still lines up with Time, as index 1 does for Latency.
            var history = Send(new SessionHistoryMetrics("key-1", new SessionHistoryDetail
            {
                Time = new List<long> { 100, 200, 300 }, Ica = new List<ulong> { 10, 20, 30 }, Fps = new List<ulong> { 24, 30, 60 },
                Latency = new List<uint?> { 40, null, 60 },
                OutputBandwidthAvailable = new List<ulong?> { 1000, null, 3000 }, OutputBandwidthUsed = new List<ulong?> { null, 200, 300 }
            }));
            Assert.Equal("key-1", history.SessionKey);
            Assert.Equal(new long[] { 100, 200, 300 }, history.Results.Time);
            Assert.Equal(new ulong[] { 10, 20, 30 }, history.Results.Ica);
            Assert.Equal(new ulong[] { 24, 30, 60 }, history.Results.Fps);
            Assert.Equal(new uint?[] { 40, null, 60 }, history.Results.Latency);
            Assert.Equal(new ulong?[] { 1000, null, 3000 }, history.Results.OutputBandwidthAvailable);
            Assert.Equal(new ulong?[] { null, 200, 300 }, history.Results.OutputBandwidthUsed);
        }

        [Fact]
        public void DeserializeThrowsOnNullAndOnAnotherContract()
        {
            // A null byte array fails with NullReferenceException rather than an argument
            // exception, so callers must check for null themselves.
            Assert.Throws<NullReferenceException>(() => SerializerUtil.DeserializePayload<GpuMetrics>(null));
            var other = SerializerUtil.SerializePayload(new DiskMetrics { ReadOperationsPerSec = 1 });
            // Bytes written from DiskMetrics and read as GpuMetrics throw SerializationException,
            // so each reply must be read with the exact type it was written with.
            Assert.Throws<SerializationException>(() => SerializerUtil.DeserializePayload<GpuMetrics>(other));
        }

        [Fact]
        public void WireNamesComeFromMembersOrTheirDataMemberNames()
        {
            // Members without a different data member name are written under their own C# name.
            Assert.Contains("<UserName>alice</UserName>", Encoding.UTF8.GetString(SerializerUtil.SerializePayload(new GPODataPayload { UserName = "alice" })));

            var wire = Encoding.UTF8.GetString(SerializerUtil.SerializePayload(new SessionHistoryMetrics("k",
                new SessionHistoryDetail { OutputBandwidthAvailable = new List<ulong?> { 1 }, OutputBandwidthUsed = new List<ulong?> { 2 } })));
            // The two bandwidth lists are written under the names OA and OC. A C# rename leaves
            // the wire as it is, but changing those names breaks the other side.
            Assert.Contains("<OA", wire);
            Assert.Contains("<OC", wire);
            Assert.DoesNotContain("<OutputBandwidth", wire);
        }
    }
}
