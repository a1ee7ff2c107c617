/*
 * One entry returned by EnumerateTasks: window title and handle, a boolean status, the owning
 * process id, and its AppType.
 */
using System;
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class RunningApplication
    {
        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public IntPtr WindowHandle { get; set; }

        [DataMember]
        public bool Status { get; set; }

        [DataMember]
        public Int32 ProcessId { get; set; }

        [DataMember]
        public AppType ApplicationType { get; set; }
    }
}
