namespace Torritix.Enterprise.Client.Framework.Contract.Telemetry
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Sends a file path plus metadata; it derives from Event, not SimpleEvent, so it has no tag.
    /// </summary>
    [Serializable]
    [DataContract(Name = "FileEvent")]
    [XmlRootAttribute("FileEvent")]
    public class FileEvent : Event
    {
        /// <summary>
        /// Path to a file to send as telemetry event data
        /// </summary>
        [DataMember(Name = "FilePath")]
        [XmlElement("FilePath")]
        public string FilePath { get; set; }

        /// <summary>
        /// List of Key Value Pairs to send as metadata with the file
        /// </summary>
        [DataMember(Name = "Metadata")]
        [XmlElement("Metadata")]
        public List<SerializableKeyValuePair<string, string>> Metadata { get; set; }

        /// <summary>
        /// Needed by XML deserialization, leaving path and metadata null.
        /// </summary>
        public FileEvent() { }
        /// <summary>
        /// Path and list are stored as given; nothing here checks that the file exists.
        /// </summary>
        public FileEvent(string filePath, List<SerializableKeyValuePair<string, string>> metadata)
        {
            this.FilePath = filePath;
            this.Metadata = metadata;
        }
    }
}
