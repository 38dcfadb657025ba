/*
 * Checks the telemetry event types. XmlSerializer must write each event through the Event base
 * type and read back the same subclass. SimpleEvent's equality is based on its tag, and
 * ConfigPolicyEvent keeps its four properties as key and value strings in its pair list.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Torritix.Enterprise.Client.Framework.Contract.Telemetry;
using Xunit;

namespace Torritix.Enterprise.Client.Framework.Contract.Tests
{
    public class TelemetryEventTests
    {
        /// <summary>
        /// The serializer is built for Event with no extra types, so it can only handle a subclass
        /// that Event itself makes known to XmlSerializer.
        /// </summary>
        private static Event RoundTrip(Event value)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Event));
            using StringWriter writer = new StringWriter();
            // The document is written to a string and then read through a new reader, so the two
            // directions share nothing but the text.
            serializer.Serialize(writer, value);
            using StringReader reader = new StringReader(writer.ToString());
            return (Event)serializer.Deserialize(reader);
        }

        [Fact]
        public void XmlSerializer_WritesAndReadsBackEachEventThroughTheBaseType()
        {
            // IsType proves that the subclass itself came back, not a plain Event.
            SimpleEvent simple = Assert.IsType<SimpleEvent>(RoundTrip(new SimpleEvent(new EventTag("UUE-Start"))));
            Assert.Equal("UUE-Start", simple.Tag.Value);

            ScalarEvent scalar = Assert.IsType<ScalarEvent>(RoundTrip(new ScalarEvent(new EventTag("UUE-Count"), new EventValue("42"))));
            Assert.Equal(("UUE-Count", "42"), (scalar.Tag.Value, scalar.Value.Value));

            List<SerializableKeyValuePair<string, string>> metadata = new List<SerializableKeyValuePair<string, string>> { new SerializableKeyValuePair<string, string>("kind", "log") };
            FileEvent file = Assert.IsType<FileEvent>(RoundTrip(new FileEvent(@"C:\logs\a.log", metadata)));
            Assert.Equal(@"C:\logs\a.log", file.FilePath);
            // Metadata pairs survive as key and value strings.
            Assert.Equal(new[] { "kind=log" }, file.Metadata.Select(item => item.Key + "=" + item.Value));

            FolderEvent folder = Assert.IsType<FolderEvent>(RoundTrip(new FolderEvent(@"C:\logs", metadata)));
            Assert.Equal(@"C:\logs", folder.FolderPath);
            Assert.Equal(new[] { "kind=log" }, folder.Metadata.Select(item => item.Key + "=" + item.Value));

            ComplexEvent complex = Assert.IsType<ComplexEvent>(RoundTrip(new ComplexEvent(new EventTag("UUE-Data"), metadata)));
            Assert.Equal(new[] { "kind=log" }, complex.KeyValuePairs.Select(item => item.Key + "=" + item.Value));
        }

        [Fact]
        public void SimpleEvent_EqualsAnEventWhoseTagStartsItsOwn()
        {
            SimpleEvent policy = new SimpleEvent(new EventTag("UUE-Policy"));

            // SimpleEvent.Equals is true when the other event's tag begins this event's tag: UUE
            // begins UUE-Policy, so the call is true one way round and false the other.
            Assert.True(policy.Equals(new SimpleEvent(new EventTag("UUE"))));
            Assert.False(new SimpleEvent(new EventTag("UUE")).Equals(policy));
            // The other event may be of another subclass; only the tag is compared.
            Assert.True(policy.Equals(new ScalarEvent(new EventTag("UUE-Policy"), new EventValue("1"))));
            Assert.False(policy.Equals(new SimpleEvent(new EventTag("Other"))));
            Assert.False(policy.Equals((object)null));
            // A SimpleEvent with no tag has hash code 0.
            Assert.Equal(0, new SimpleEvent().GetHashCode());
            // Two events with the same tag give the same hash code, so the set finds a new
            // instance with that tag.
            Assert.Contains(new SimpleEvent(new EventTag("UUE-Policy")), new HashSet<SimpleEvent> { policy });
        }

        [Fact]
        public void ConfigPolicyEvent_KeepsItsFourPropertiesInThePairList_OneEntryAKey()
        {
            // The arguments are Headless, SkipProximity, TelemetryConsent and GlobalNotification,
            // all passed as strings.
            ConfigPolicyEvent policy = new ConfigPolicyEvent("yes", null, "True", "not a bool");

            Assert.Equal("UUE-Policy", policy.Tag.Value);
            Assert.Equal("yes", policy.Headless);
            // A null argument is kept as the empty string.
            Assert.Equal(string.Empty, policy.SkipProximity);
            Assert.True(policy.TelemetryConsent);
            // Text that does not parse as a bool reads back as false, while True reads back as
            // true.
            Assert.False(policy.GlobalNotification);

            policy.Headless = "no";
            policy.TelemetryConsent = false;
            policy.GlobalNotification = true;
            Assert.Equal("no", policy.Headless);
            Assert.False(policy.TelemetryConsent);
            Assert.True(policy.GlobalNotification);
            // Each setter replaces the entry for its key, so after the changes the list still
            // holds exactly one entry per property.
            Assert.Equal(new[] { "GlobalNotification", "Headless", "SkipProximity", "TelemetryConsent" }, policy.KeyValuePairs.Select(item => item.Key).OrderBy(key => key));
            // Bool properties are stored as the text of the bool, here True.
            Assert.Contains(new SerializableKeyValuePair<string, string>("GlobalNotification", "True"), policy.KeyValuePairs);
        }
    }
}
