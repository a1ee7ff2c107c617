/*
 * One entry returned by EnumerateProcesses: process and session ids, process name, user name,
 * private memory in KB and CPU usage percent, all Int32 apart from the two strings.
 */
using System;
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class RunningProcess
    {
        [DataMember]
        public Int32 ProcessId { get; set; }

        [DataMember]
        public Int32 SessionId { get; set; }

        [DataMember]
        public String ProcessName { get; set; }

        [DataMember]
        public String UserName { get; set; }

        [DataMember]
        public Int32 MemoryPrivateInKB { get; set; }

        [DataMember]
        public Int32 CpuUsagePercent { get; set; }

    }
}
