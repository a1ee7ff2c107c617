/*
 * One folder entry of ProfileLoadReply, with its name, size in a 64-bit count, file count, and a
 * flag marking an access exception for that folder.
 */
using System;
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class FolderData
    {
        [DataMember]
        public string FolderName { get; set; }

        [DataMember]
        public UInt64 FolderSize { get; set; }

        [DataMember]

        public UInt32 FolderFileCount { get; set; }

        [DataMember]
        public bool IsAccessException { get; set; }

    }
}
