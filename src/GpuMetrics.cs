/*
 * Current GPU load returned by GetGpuMetrics: overall, memory, encoder and decoder utilization,
 * each held as an unsigned 32-bit value.
 */
using System;
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class GpuMetrics
    {
        [DataMember]
        public UInt32 GpuUtilization { get; set; }

        [DataMember]
        public UInt32 MemoryUtilization { get; set; }

        [DataMember]
        public UInt32 EncoderUtilization { get; set; }

        [DataMember]
        public UInt32 DecoderUtilization { get; set; }
    }
}
