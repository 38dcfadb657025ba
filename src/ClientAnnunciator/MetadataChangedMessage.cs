/*
 * A message carrying the changed metadata entries, exposed read-only while the serialized field
 * holds the constructor's list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.ClientAnnunciator
{
    [DataContract(Name = "MetadataChangedMessage")]
    [Serializable]
    public class MetadataChangedMessage : Message
    {
        [DataMember(Name = "ChangedSettingsList")]
        readonly List<ChangedMetadata> _ChangedMetadataList;

        /// <summary>
        /// Get the setting changed property of Metadata
        /// </summary>
        public IReadOnlyList<ChangedMetadata> ChangedMetadataList
        {
            // AsReadOnly wraps the stored list without copying, so the creator's later edits still
            // show. A null list throws here on each read.
            get { return _ChangedMetadataList.AsReadOnly(); }
        }

        public MetadataChangedMessage(Type source, List<ChangedMetadata> changedSettingsList) : base(source)
        {
            _ChangedMetadataList = changedSettingsList;
        }
    }
}
