/*
 * Reply to GetStartupMetricsData. It holds separate client and server metric lists, each with its
 * own StartupMetricsState, plus a flag telling whether the session was a reconnect.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class StartupMetricsReply
    {
        [DataMember]
        public StartupMetricsState ClientDataState { get; set; }

        [DataMember]
        public StartupMetricsState ServerDataState { get; set; }

        [DataMember]
        public Collection<StartupMetrics> ServerStartupMetrics { get; set; }

        [DataMember]
        public Collection<StartupMetrics> ClientStartupMetrics { get; set; }

        [DataMember]
        public bool IsReconnected { get; set; }

    }
}
