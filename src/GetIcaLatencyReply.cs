/*
 * Reply to GetIcaLatency, holding the latency as a single int value.
 */
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class GetIcaLatencyReply
    {
        [DataMember]
        public int Latency { get; set; }
    }
}
