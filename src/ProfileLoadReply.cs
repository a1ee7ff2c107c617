/*
 * Reply to GetProfileLoadData: per-folder details, total and large file counts, overall profile
 * size, and a ProfileDataState for the result.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text;

namespace Obrotro.Dmc.Vda.Command
{
    [DataContract]
    public class ProfileLoadReply
    {
        [DataMember]
        public Collection<FolderData> Folders { get; set; }

        [DataMember]
        public UInt32 FilesCount { get; set; }

        [DataMember]  
        public UInt32 LargeFilesCount { get; set; }

        [DataMember]
        public UInt64 ProfileSize { get; set; }

        [DataMember]
        public ProfileDataState DataState { get; set; }

        /// <summary>
        ///  Overriding ToString methods
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            // Formats only the three counters, using the invariant culture, and leaves out Folders
            // and DataState; for example, "FilesCount: 12, LargeFilesCount: 1, ProfileSize: 4096".
            builder.AppendFormat(CultureInfo.InvariantCulture, "FilesCount: {0}, LargeFilesCount: {1}, ProfileSize: {2}", FilesCount, LargeFilesCount, ProfileSize);
            return builder.ToString();
        }

    }
}
