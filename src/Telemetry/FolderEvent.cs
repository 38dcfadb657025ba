namespace Torritix.Enterprise.Client.Framework.Contract.Telemetry
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Sends a folder path plus metadata; like FileEvent it has no tag.
    /// </summary>
    [Serializable]
    [DataContract(Name = "FolderEvent")]
    [XmlRootAttribute("FolderEvent")]
    public class FolderEvent : Event
    {
        /// <summary>
        /// Path to a folder as a zip file to send as telemetry data
        /// </summary>
        [DataMember(Name = "FolderPath")]
        [XmlElement("FolderPath")]
        public string FolderPath { get; set; }

        /// <summary>
        /// List of Key Value Pairs to send as metadata with the file
        /// </summary>
        [DataMember(Name = "Metadata")]
        [XmlElement("Metadata")]
        public List<SerializableKeyValuePair<string, string>> Metadata { get; set; }

        /// <summary>
        /// Needed by XML deserialization, leaving path and metadata null.
        /// </summary>
        public FolderEvent() { }
        /// <summary>
        /// Path and list are stored as given; nothing here checks that the folder exists.
        /// </summary>
        public FolderEvent(string folderPath, List<SerializableKeyValuePair<string, string>> metadata)
        {
            this.FolderPath = folderPath;
            this.Metadata = metadata;
        }
    }
}
