namespace Torritix.Enterprise.Client.Framework.Contract.Telemetry
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Equality is by tag prefix, so derived events with the same tag compare equal regardless of
    /// payload.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SimpleEvent")]
    [XmlRootAttribute("SimpleEvent")]
    public class SimpleEvent : Event, IEquatable<SimpleEvent>
    {
        /// <summary>
        /// EventTag rooted event tag
        /// </summary>
        [DataMember(Name = "Tag")]
        [XmlElement("EventTag")]
        public EventTag Tag { get; set; }

        public SimpleEvent() { }
        public SimpleEvent(EventTag tag)
        {
            this.Tag = tag;
        }

        /// <summary>
        /// Null and same-reference checks come first; other types give false.
        /// </summary>
        public override bool Equals(System.Object obj)
        {
            if (obj == null)
                return false;

            if (object.ReferenceEquals(obj, this))
                return true;

            SimpleEvent other = obj as SimpleEvent;
            return ((!object.ReferenceEquals(other, null)) && Equals(other));
        }

        public bool Equals(SimpleEvent other)
        {
            if (object.ReferenceEquals(other, null))
                return false;

            if (object.ReferenceEquals(this, other))
                return true;

            // The match is one way: "UUE-Policy" equals "UUE" but "UUE" does not equal
            // "UUE-Policy". A null tag or tag value equals only another null one.
            if (Tag?.Value == null || other.Tag?.Value == null)
                return Tag?.Value == other.Tag?.Value;

            return Tag.Value.StartsWith(other.Tag.Value) || Tag.Value.Equals(other.Tag.Value);
        }

        public override int GetHashCode()
        {
            if (this.Tag == null)
                return 0;

            // Hashes the tag text, so two events with equal tag text in different objects hash
            // alike.
            return this.Tag.Value?.GetHashCode() ?? 0;
        }
    }
}
