/*
 * Request for GetRAConnectionString, identifying the session by its string session id.
 */
using System;
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class GetRAConnectionStringPayload
    {
        [DataMember]
        public String SessionId { get; set; }

    }     
}
