/*
 * Reply to GetHdxProtocol, carrying the protocol as a plain string value.
 */
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class HdxProtocolReply
    {
        [DataMember]
        public string HdxProtocolValue { get; set; }
    }     
}
