/*
 * Adds one EventValue payload to a tagged SimpleEvent; equality and hashing still come from the
 * tag alone, so the value plays no part in comparisons.
 */
namespace Torritix.Enterprise.Client.Framework.Contract.Telemetry
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;

    [Serializable]
    [DataContract(Name = "ScalarEvent")]
    [XmlRootAttribute("ScalarEvent")]
    public class ScalarEvent : SimpleEvent
    {
        /// <summary>
        /// String Value representing the value of a simple type
        /// </summary>
        [DataMember(Name = "Value")]
        [XmlElement("Value")]
        public EventValue Value { get; set; }

        public ScalarEvent() { }
        /// <summary>
        /// The tag is set through SimpleEvent's constructor.
        /// </summary>
        public ScalarEvent(EventTag tag, EventValue value) : base(tag)
        {
            this.Value = value;
        }
    }
}
