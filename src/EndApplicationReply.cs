/*
 * Reply to EndApplication; its only member is a signed 32-bit error code.
 */
using System;
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class EndApplicationReply
    {
        [DataMember]
        public Int32 ErrorCode { get; set; }
    }
}
