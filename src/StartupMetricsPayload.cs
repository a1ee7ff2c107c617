/*
 * Request for startup metrics, identifying the session by its string session id.
 */
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class StartupMetricsPayload
    {
        [DataMember]
        public string SessionId { get; set; }
    }
}
