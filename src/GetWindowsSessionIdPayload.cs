/*
 * Request for GetWindowsSessionId, identifying the session by a broker Guid key.
 */
using System;
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command;

[DataContract]
public class GetWindowsSessionIdPayload
{
    [DataMember]
    public Guid BrokerSessionKey { get; set; }
}
