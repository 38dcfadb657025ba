namespace Torritix.Enterprise.Client.Framework.Contract.Telemetry.JsonEvents
{
    using System;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Newtonsoft.Json.Serialization;

    /// <summary>
    /// Top level container class: contains an Event header and an optional Data object
    /// </summary>
    [Serializable]
    [JsonObject(NamingStrategyType = (typeof(CamelCaseNamingStrategy)), MemberSerialization = MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Include)]
    public sealed class JsonEvent
    {
        public JsonEventHeader Event { get; set; }

        public IJsonEventData Data { get; set; }

        /// <summary>
        /// The data starts as an Error with an empty list, to be filled by the caller.
        /// </summary>
        public static JsonEvent CreateErrorEvent()
        {
            return new JsonEvent { Event = new JsonEventHeader { Name = "Error" }, Data = new Error() };
        }

        /// <summary>
        /// Serialize this event into Json
        /// </summary>
        /// <param name="prettyPrint">Formats the Json output with indentation if true, or as one line without white space or \r\n if false</param>
        /// <returns>Json text of this event</returns>
        public string Serialize(bool prettyPrint = false)
        {
            // Null members are written out as null, as set by the JsonObject attribute.
            return (JsonConvert.SerializeObject(this, prettyPrint ? Formatting.Indented : Formatting.None));
        }
    }
}
