/*
 * Static GPU description returned by GetGpuInfo and by IGpuMetricCollector: vendor, driver
 * version, device count, and the virtualization modes as an array.
 */
using System;
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class GpuInfo
    {
        [DataMember]
        public GpuMake Make { get; set; }

        [DataMember]
        public string DriverVersion { get; set; }

        [DataMember]
        public UInt32 DeviceCount { get; set; }

        [DataMember]
        public GpuVirtualizationMode[] VirtualizationModes { get; set; }
    }
}
