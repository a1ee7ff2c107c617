/*
 * Returned by GetMachineMetricValues: memory and processor usage, each held as a signed 32-bit
 * percentage.
 */
using System;
using System.Runtime.Serialization;
namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class MachineMetrics
    {
        [DataMember]
        public Int32 PercentageMemoryUsage { get; set; }

        [DataMember]
        public Int32 PercentageProcessorUsage { get; set; }

    }
}
