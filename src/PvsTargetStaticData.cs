/*
 * Reply to GetPvsTargetStaticMetrics, describing the target's vDisk, boot source, software
 * version, write cache settings and boot statistics. Every member is a String, including
 * numeric-looking ones such as BootRetryCount and the MB byte counts, so callers receive text and
 * must parse any numbers themselves.
 */
using System;
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class PvsTargetStaticData
    {
        [DataMember]
        public String VDiskName { get; set; }

        [DataMember]
        public String BootFrom { get; set; }

        [DataMember]
        public String TargetSoftwareVersion { get; set; }

        [DataMember]
        public String WriteCacheType { get; set; }

        [DataMember]
        public String WriteCacheVolumeSize { get; set; }

        [DataMember]
        public String WriteCacheVolumeDriveLetter { get; set; }

        [DataMember]
        public String BootTime { get; set; }

        [DataMember]
        public String BootRetryCount { get; set; }

        [DataMember]
        public String BootBytesReadMB { get; set; }

        [DataMember]
        public String BootBytesWrittenMB { get; set; }
    }
}
