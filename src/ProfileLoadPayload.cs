/*
 * Request for GetProfileLoadData, identifying the session by its string session id.
 */
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class ProfileLoadPayload
    {
        [DataMember]
        public string SessionId { get; set; }
    }
}
