/*
 * Adds a list of string key/value pairs to a tagged SimpleEvent, serialized both as a data
 * contract and as the XML element KeyValuePairs.
 */
namespace Torritix.Enterprise.Client.Framework.Contract.Telemetry
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable]
    [DataContract(Name = "ComplexEvent")]
    [XmlRootAttribute("ComplexEvent")]
    public class ComplexEvent : SimpleEvent
    {
        /// <summary>
        /// List of Key Value Pairs to submit as telemetry data
        /// </summary>
        [DataMember(Name = "KeyValuePairs")]
        [XmlElement("KeyValuePairs")]
        public List<SerializableKeyValuePair<string, string>> KeyValuePairs { get; set; }

        /// <summary>
        /// Lets XmlSerializer create the type, but leaves KeyValuePairs null, so callers must
        /// assign a list before adding pairs.
        /// </summary>
        public ComplexEvent() { }
        public ComplexEvent(EventTag tag, List<SerializableKeyValuePair<string, string>> keyValuePairs) : base(tag)
        {
            this.KeyValuePairs = keyValuePairs;
        }
    }
}
