/*
 * Serializable GPU virtualization modes, each marked EnumMember so it is written by name; GpuInfo
 * carries an array of them.
 */
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public enum GpuVirtualizationMode
    {
        [EnumMember]
        None,

        [EnumMember]
        PassThrough,

        [EnumMember]
        vGpu,

        [EnumMember]
        HostvGpu,

        [EnumMember]
        HostvSga
    } 
}
