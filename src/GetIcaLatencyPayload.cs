/*
 * Request for GetIcaLatency, keyed by user name rather than by session id.
 */
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class GetIcaLatencyPayload
    {
        [DataMember]
        public string UserName { get; set; }
    }
}
