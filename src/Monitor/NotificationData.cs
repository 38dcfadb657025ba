/*
 * Serializable notification record written as camel-case JSON in which null members are left out,
 * and ClickOn goes out under the name "object". Both timestamps pass through setters that convert
 * them to UTC, and the Displayed flag tells which of the two applies.
 */
using Newtonsoft.Json;
using System;

namespace Torritix.Enterprise.Client.Framework.Contract.Monitor
{
    [Serializable()]
    [JsonObject(MemberSerialization.OptOut, NamingStrategyType = typeof(Newtonsoft.Json.Serialization.CamelCaseNamingStrategy), ItemNullValueHandling = NullValueHandling.Ignore)]
    public class NotificationData
    {
        public string Name { get; set; }
        public int Number { get; set; }
        public bool Enabled { get; set; }

        /// <summary>
        /// [DisplayedTime] if [displayed] is true.
        /// [EventTime] if [displayed] is false.
        /// </summary>
        public bool Displayed { get; set; }

        /// <summary>
        /// [opens / uninstall / install / auto-updates]. 
        /// </summary>
        [JsonProperty(PropertyName = "object")]
        public string ClickOn { get; set; }
        public string Event { get; set; }
        public AppOpenTo OpenTo { get; set; }

        /// <summary>
        /// Left unset, this stays default(DateTime) with Unspecified kind, because only the setter
        /// converts to UTC.
        /// </summary>
        private DateTime _displayedTime;
        public DateTime DisplayedTime
        {
            get
            {
                return _displayedTime;
            }
            set
            {
                // serialize as UTC
                _displayedTime = value.ToUniversalTime();
            }
        }

        private DateTime _eventTime;
        /// <summary>
        /// Same UTC rule as DisplayedTime; a value of Unspecified kind is taken as local time by
        /// ToUniversalTime and shifted.
        /// </summary>
        public DateTime EventTime
        {
            get
            {
                return _eventTime;
            }
            set
            {
                // serialize as UTC
                _eventTime = value.ToUniversalTime();
            }
        }
    }
}
