/*
 * Request for EndProcess; it identifies the target only by its process id.
 */
using System;
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class EndProcessPayload
    {
        [DataMember]
        public Int32 ProcessId { get; set; }
    }
}
