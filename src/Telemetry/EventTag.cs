/*
 * Wraps the tag string that names a telemetry event; SimpleEvent compares these values when
 * matching events.
 */
namespace Torritix.Enterprise.Client.Framework.Contract.Telemetry
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;

    [Serializable]
    [DataContract(Name = "EventTag")]
    [XmlRootAttribute("EventTag")]
    public class EventTag
    {
        /// <summary>
        /// Unique event tag
        /// </summary>
        [DataMember(Name = "Value")]
        [XmlElement("Value")]
        public string Value { get; set; }

        /// <summary>
        /// Lets XmlSerializer create the tag, and Value then stays null.
        /// </summary>
        public EventTag() { }
        public EventTag(string tag)
        {
            this.Value = tag;
        }
    }
}
