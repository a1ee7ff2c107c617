/*
 * Reply to GetGPOData: the policy records, the user they belong to, and a GPODataState telling
 * whether records are present.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class GPODataReply
    {
        [DataMember]
        public Collection<GPOData> Policies { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public GPODataState DataState { get; set; }
    }
}
