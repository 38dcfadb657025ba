/*
 * Holds one error record for the camel-cased Json error event, with its type, severity, source,
 * code, count and first and last seen times.
 */
namespace Torritix.Enterprise.Client.Framework.Contract.Telemetry.JsonEvents
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;
    using System;

    [Serializable]
    [JsonObject(NamingStrategyType = (typeof(CamelCaseNamingStrategy)), MemberSerialization = MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Include)]
    public class ErrorData
    {
        public ErrorType Type { set; get; }
        public ErrorSeverity Severity { set; get; }
        public string Source { set; get; }
        public string Code { set; get; }
        public string Description { set; get; }
        public int Count { set; get; }
        private DateTime _firstTime;
        /// <summary>
        /// Stored in UTC: a Utc value is kept as is, while Local or Unspecified input is treated as
        /// local time and shifted.
        /// </summary>
        public DateTime FirstTime { set { _firstTime = value.ToUniversalTime(); } get { return (_firstTime); } }
        private DateTime _lastTime;
        public DateTime LastTime { set { _lastTime = value.ToUniversalTime(); } get { return (_lastTime); } }
        public string Version { set; get; }
    }
}
