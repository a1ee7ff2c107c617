/*
 * Reply to GetApplicationIcon, carrying the application icon as a raw byte array.
 */
using System;
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class GetApplicationIconReply
    {
        [DataMember]
        public Byte[] Icon { get; set; }
    }
}
