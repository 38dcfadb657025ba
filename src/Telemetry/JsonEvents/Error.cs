namespace Torritix.Enterprise.Client.Framework.Contract.Telemetry.JsonEvents
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;

    [Serializable]
    [JsonObject(NamingStrategyType = (typeof(CamelCaseNamingStrategy)), MemberSerialization = MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Include)]
    public class Error : IJsonEventData
    {
        /// <summary>
        /// Replace makes deserialization assign a new list, through the private setter, instead of
        /// adding to the one created here.
        /// </summary>
        [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
        public List<ErrorData> Errors { get; private set; } = new List<ErrorData>();
    }
}
