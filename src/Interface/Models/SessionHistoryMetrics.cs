/*
 * Data contracts that pair a session key with that session's history, where each collection in
 * SessionHistoryDetail holds one sampled series.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Obrotro.Dmc.Vda.Command.Interface.Models
{
    [DataContract]
    public class SessionHistoryMetrics
    {
        /// <summary>
        /// The constructor only assigns values. DataContractSerializer does not run constructors
        /// when reading, so deserialized objects get their values solely from the data members.
        /// </summary>
        public SessionHistoryMetrics(string sessionKey, SessionHistoryDetail results)
        {
            SessionKey = sessionKey;
            Results = results;
        }

        [DataMember]
        public string SessionKey { get; set; }

        [DataMember]
        public SessionHistoryDetail Results { get; set; }
    }

    /// <summary>
    /// Session history sample lists; the two bandwidth lists go on the wire as OA and OC.
    /// </summary>
    [DataContract]
    public class SessionHistoryDetail
    {
        [DataMember]
        public ICollection<long> Time { get; set; }

        [DataMember]
        public ICollection<ulong> Ica { get; set; }

        [DataMember]
        public ICollection<ulong> Fps { get; set; }

        /// <summary>
        /// Nullable entries let a latency sample hold no value.
        /// </summary>
        [DataMember]
        public ICollection<uint?> Latency { get; set; }

        [DataMember(Name = "OA")]
        public ICollection<ulong?> OutputBandwidthAvailable { get; set; }

        [DataMember(Name = "OC")]
        public ICollection<ulong?> OutputBandwidthUsed { get; set; }
    }
}
