/*
 * Reply to GetWindowsSessionId, giving the Windows session id as a uint.
 */
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command;

[DataContract]
public class GetWindowsSessionIdReply
{
    [DataMember]
    public uint WindowsSessionId { get; set; }
}
