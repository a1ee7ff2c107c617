/*
 * Session-id request shared by both EnumerateTasks and EnumerateProcesses in the interface.
 */
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class EnumerateTasksPayload
    {
        [DataMember]
        public string SessionId { get; set; }
    }
}
