/*
 * Presents four policy settings as typed properties that read and write entries of the inherited
 * KeyValuePairs list, so the settings travel as ordinary key/value pairs under the fixed tag
 * "UUE-Policy". Each setter removes every pair with its key before adding one new pair, keeping at
 * most one entry per key. Getters return an empty string or false when the list is null or the key
 * is absent.
 */
namespace Torritix.Enterprise.Client.Framework.Contract.Telemetry
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    public sealed class ConfigPolicyEvent : ComplexEvent
    {
        [DataMember(Name = "Headless")]
        [XmlElement("Headless")]
        public string Headless
        {
            get
            {
                // Find returns a default pair when no key matches, and that pair's null Value
                // falls back to an empty string.
                return HasData ? (KeyValuePairs.Find(dataPair => dataPair.Key == "Headless").Value ?? string.Empty) : string.Empty;
            }
            set
            {
                RemoveExistingEntries("Headless");
                // Setters need a non-null list, because RemoveExistingEntries skips a null list
                // but Add is still called on it.
                KeyValuePairs.Add(new SerializableKeyValuePair<string, string>("Headless", value));
            }
        }

        [DataMember(Name = "SkipProximity")]
        [XmlElement("SkipProximity")]
        public string SkipProximity
        {
            get
            {
                return HasData ? (KeyValuePairs.Find(dataPair => dataPair.Key == "SkipProximity").Value ?? string.Empty) : string.Empty;
            }
            set
            {
                RemoveExistingEntries("SkipProximity");
                KeyValuePairs.Add(new SerializableKeyValuePair<string, string>("SkipProximity", value));
            }
        }

        [DataMember(Name = "TelemetryConsent")]
        [XmlElement("TelemetryConsent")]
        public bool TelemetryConsent
        {
            get
            {
                if (!HasData)
                    return false;

                bool consent;
                // A missing key gives a null Value, which bool.TryParse turns into false; parsing
                // ignores case, so the stored "True" reads back as true.
                bool.TryParse(KeyValuePairs.Find(dataPair => dataPair.Key == "TelemetryConsent").Value, out consent);
                return consent;
            }
            set
            {
                RemoveExistingEntries("TelemetryConsent");
                KeyValuePairs.Add(new SerializableKeyValuePair<string, string>("TelemetryConsent", value.ToString()));
            }
        }

        [DataMember(Name = "GlobalNotification")]
        [XmlElement("GlobalNotification")]
        public bool GlobalNotification
        {
            get
            {
                if (!HasData)
                    return false;

                bool active;
                bool.TryParse(KeyValuePairs.Find(dataPair => dataPair.Key == "GlobalNotification").Value, out active);
                return active;
            }
            set
            {
                RemoveExistingEntries("GlobalNotification");
                KeyValuePairs.Add(new SerializableKeyValuePair<string, string>("GlobalNotification", value.ToString()));
            }
        }

        /// <summary>
        /// Starts from an empty list so every setter can add; the two flag strings are parsed
        /// ignoring case, and null or unparseable text such as "yes" becomes false.
        /// </summary>
        public ConfigPolicyEvent(string headless, string skipProximity, string telemetryConsent, string globalNotification) : base(new EventTag("UUE-Policy"), new List<SerializableKeyValuePair<string, string>>())
        {
            this.Headless = headless;
            this.SkipProximity = skipProximity;

            bool outConsent;
            bool.TryParse(telemetryConsent, out outConsent);
            this.TelemetryConsent = outConsent;

            bool outGlobalNotification;
            bool.TryParse(globalNotification, out outGlobalNotification);
            this.GlobalNotification = outGlobalNotification;
        }

        private void RemoveExistingEntries(string nameOfProperty)
        {
            if (!HasData)
                return;

            // Removes every pair with the key, not just the first one found.
            KeyValuePairs.RemoveAll(kvp => kvp.Key == nameOfProperty);
        }

        private bool HasData
        {
            // True whenever the list exists, even when it holds no pairs.
            get { return (KeyValuePairs != null && (KeyValuePairs != null || KeyValuePairs.Count > 0)); }
        }
    }
}
