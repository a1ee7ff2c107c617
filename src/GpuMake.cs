using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    /// <summary>
    /// Serialized by member name, so renaming a member breaks older peers.
    /// </summary>
    [DataContract]
    public enum GpuMake
    {
        [DataMember]
        Nvidia,

        [DataMember]
        Intel,

        [DataMember]
        Amd, 

        [DataMember]
        Others
    }
}
