/*
 * One policy-processing record in GPODataReply.Policies: CSE name, id, time, description, error
 * code and CSEState outcome. Id, Time and ErrorCode are unsigned 32-bit values.
 */
using System;
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class GPOData
    {
        [DataMember]
        public string CseName { get; set; }

        [DataMember]
        public UInt32 Id { get; set; }

        [DataMember]
        public UInt32 Time { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public UInt32 ErrorCode { get; set; }

        [DataMember]
        public CSEState State { get; set; }
    }
}
