/*
 * A JSON record of one kind of UI event: the clicked object, the action, an occurrence count, and
 * the first and last times, both held in UTC.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Monitor;

[Serializable]
[JsonObject(ItemNullValueHandling = NullValueHandling.Ignore, NamingStrategyType = typeof(CamelCaseNamingStrategy))]
public class UiEventData
{
    /// <summary>
    /// Backing fields let the setters normalize every assigned time before it is stored.
    /// </summary>
    private DateTime _firstTime;
    private DateTime _lastTime;

    /// <summary>
    /// Written as "object", as NotificationData.ClickOn is.
    /// </summary>
    [JsonProperty(PropertyName = "object")]
    public string ClickOn { get; set; }

    public UiEventAction Event { get; set; }

    public int Count { get; set; }

    public DateTime FirstTime
    {
        get => _firstTime;
        // ToUniversalTime converts Local values, treats Unspecified as local, and leaves Utc
        // values unchanged. For example, 10:00 local at UTC+2 is stored as 08:00 UTC.
        set => _firstTime = value.ToUniversalTime();
    }

    public DateTime LastTime
    {
        get => _lastTime;
        set => _lastTime = value.ToUniversalTime();
    }
}
