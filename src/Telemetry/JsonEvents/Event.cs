/*
 * Severity and type enums that Json.NET writes as camel-cased strings rather than numbers, e.g.
 * Critical as "critical".
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Telemetry.JsonEvents
{
    [JsonConverter(typeof(StringEnumConverter), typeof(CamelCaseNamingStrategy))]
    public enum ErrorSeverity
    {
        /// <summary>
        /// Numeric values, used if converted directly, run from 0 here to 3 at Low.
        /// </summary>
        Critical,
        High,
        Medium,
        Low,
    }

    [JsonConverter(typeof(StringEnumConverter), typeof(CamelCaseNamingStrategy))]
    public enum ErrorType
    {
        Error,
        Warning,
        Info,
    }
}
