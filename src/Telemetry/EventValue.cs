/*
 * Wraps the single string payload carried by a ScalarEvent, serialized as a data contract and as
 * the XML element Value.
 */
namespace Torritix.Enterprise.Client.Framework.Contract.Telemetry
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;

    [Serializable]
    [DataContract(Name = "EventValue")]
    [XmlRootAttribute("EventValue")]
    public class EventValue
    {
        /// <summary>
        /// Payload 
        /// </summary>
        [DataMember(Name = "Value")]
        [XmlElement("Value")]
        public string Value { get; set; }

        /// <summary>
        /// Lets XmlSerializer create the instance, leaving Value null.
        /// </summary>
        public EventValue() { }
        public EventValue(string value)
        {
            this.Value = value;
        }
    }
}
