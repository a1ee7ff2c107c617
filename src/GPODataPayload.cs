/*
 * Request for GetGPOData, carrying the name of the user to look up.
 */
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    public class GPODataPayload
    {
        [DataMember]
        public string UserName { get; set; }
    }
}
