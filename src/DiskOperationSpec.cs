/*
 * Data contract returned by GetDiskOperationSpec, holding average disk transfers per second and
 * disk queue length.
 */
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class DiskOperationSpec
    {
        [DataMember]
        public double AverageDiskTransfersPerSecond { get; set; }
        [DataMember]
        public int DiskQueueLength { get; set; }     
    }
}
