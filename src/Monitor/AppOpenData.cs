/*
 * Serializable record of an app being opened, written as camel-case JSON with null members kept;
 * it holds where the open came from, what was opened, and an open time kept in UTC.
 */
using Newtonsoft.Json;
using System;

namespace Torritix.Enterprise.Client.Framework.Contract.Monitor
{
    [Serializable()]
    [JsonObject(MemberSerialization.OptOut, NamingStrategyType = typeof(Newtonsoft.Json.Serialization.CamelCaseNamingStrategy), ItemNullValueHandling = NullValueHandling.Include)]
    public sealed class AppOpenData
    {
        public AppOpenSource Source { get; set; }
        public AppOpenTo OpenTo { get; set; }

        /// <summary>
        /// Defaults to the moment the object is built, already in UTC, without passing through the
        /// setter.
        /// </summary>
        private DateTime _openTime = DateTime.UtcNow;
        public DateTime OpenTime
        {
            get
            {
                return _openTime;
            }
            set
            {
                // serialize to Utc
                _openTime = value.ToUniversalTime();
            }
        }
    }
}
