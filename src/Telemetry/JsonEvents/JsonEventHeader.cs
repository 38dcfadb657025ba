/*
 * Carries the common header fields of a JSON telemetry event, serialized by Newtonsoft.Json with
 * camelCase names and with null values written out. Every time it stores is kept in UTC.
 */
using System;
using System.Reflection;
using Newtonsoft.Json;

namespace Torritix.Enterprise.Client.Framework.Contract.Telemetry.JsonEvents
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Include, NamingStrategyType = typeof(Newtonsoft.Json.Serialization.CamelCaseNamingStrategy))]
    [Serializable()]
    public class JsonEventHeader
    {
        public string Name { get; set; }
        private string _telemetryVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
        public string TelemetryVersion
        {
            get
            {
                return _telemetryVersion;
            }
            set
            {
                _telemetryVersion = value;
            }
        }
        private DateTime? _oobeTime;
        public DateTime? OobeTime
        {
            get
            {
                return _oobeTime;
            }
            set
            {
                // ToUniversalTime treats a value of Unspecified kind as local time. Null stays
                // null.
                _oobeTime = value?.ToUniversalTime();
            }
        }
        /// <summary>
        /// Starts at the minimum DateTime, marked as UTC, which marks an unset first start; the
        /// setter converts any value to UTC.
        /// </summary>
        private DateTime _firstServiceStartTime = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
        public DateTime FirstServiceStartTime
        {
            get
            {
                return _firstServiceStartTime;
            }
            set
            {
                _firstServiceStartTime = value.ToUniversalTime();
            }
        }
    }
}
