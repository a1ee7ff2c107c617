/*
 * Request for GetApplicationIcon, with the same shape as EndApplicationPayload: a 64-bit
 * application id plus a string session id.
 */
using System;
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class GetApplicationIconPayload
    {
        [DataMember]
        public UInt64 ApplicationId { get; set; }

        [DataMember]
        public String SessionId { get; set; }
    }
}
