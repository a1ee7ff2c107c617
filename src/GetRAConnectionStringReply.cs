/*
 * Reply to GetRAConnectionString, carrying the connection string as its only data member.
 */
using System;
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class GetRAConnectionStringReply
    {
        [DataMember]
        public String RAConnectionString { get; set; }
    }
}
