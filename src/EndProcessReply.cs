/*
 * Reply to EndProcess; its only content is an Int32 error code.
 */
using System;
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class EndProcessReply
    {
        [DataMember]
        public Int32 ErrorCode { get; set; }
    }
}
