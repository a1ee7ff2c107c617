/*
 * Request for GetHdxProtocol, identifying the session by its string session id.
 */
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class HdxProtocolPayload
    {
        [DataMember]
        public string SessionId { get; set; }
    }
}
