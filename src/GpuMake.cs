/*
 * Serializable GPU vendor enum. Each value is marked EnumMember, so it is written by name, and
 * Others covers any remaining vendor.
 */
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public enum GpuMake
    {
        [EnumMember]
        Nvidia,

        [EnumMember]
        Intel,

        [EnumMember]
        Amd, 

        [EnumMember]
        Others
    }
}
