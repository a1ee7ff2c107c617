/*
 * Reply to GetPvsTargetPerformanceMetrics. The two cache figures travel as strings, while the UDP
 * retry count, server reconnect count and NIC bandwidth usage are doubles.
 */
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class PvsTargetPerformanceMetrics
    {
        [DataMember]
        public string CacheFileSize { get; set; }

        [DataMember]
        public double TotalUdpRetryCount { get; set; }

        [DataMember]
        public double ServerReconnectCount { get; set; }

        [DataMember]
        public double NicBandwidthUsage { get; set; }

        [DataMember]
        public string RamCacheUsage { get; set; }
    }
}
