/*
 * One named startup metric, with its duration held as a signed 32-bit integer.
 */
using System;
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class StartupMetrics
    {
        [DataMember]
        public string MetricName { get; set; }
       
        [DataMember]
        public Int32 Duration { get; set; }
    }
}
