/*
 * Checks the JSON written for telemetry events and monitor records through Newtonsoft.Json.
 * Property names come out camelCase, enums as camelCase strings, unset error fields as explicit
 * nulls, and local times as UTC. Each result is parsed into a JObject and read by property name,
 * so the assertions don't depend on spacing or property order.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Torritix.Enterprise.Client.Framework.Contract.Monitor;
using Torritix.Enterprise.Client.Framework.Contract.Telemetry.JsonEvents;
using Xunit;

namespace Torritix.Enterprise.Client.Framework.Contract.Tests
{
    public class JsonTelemetryTests
    {
        /// <summary>
        /// A Local-kind time lets the tests see its conversion to UTC.
        /// </summary>
        private static readonly DateTime Local = new DateTime(2026, 5, 6, 7, 8, 9, DateTimeKind.Local);

        [Fact]
        public void ErrorEvent_SerializesWithCamelCaseNamesStringEnumsAndUtcTimes()
        {
            // Data is typed as the event data interface, so it is cast to Error to reach the
            // errors list.
            JsonEvent errorEvent = JsonEvent.CreateErrorEvent();
            ((Error)errorEvent.Data).Errors.Add(new ErrorData { Type = ErrorType.Warning, Severity = ErrorSeverity.High, Source = "Battery", Code = "E1", Count = 2, FirstTime = Local, LastTime = Local });

            JObject json = JObject.Parse(errorEvent.Serialize());
            Assert.Equal("Error", (string)json["event"]["name"]);
            // oobeTime is written as null rather than left out.
            Assert.Equal(JTokenType.Null, json["event"]["oobeTime"].Type);
            JToken error = json["data"]["errors"][0];
            Assert.Equal("warning", (string)error["type"]);
            Assert.Equal("high", (string)error["severity"]);
            Assert.Equal("Battery", (string)error["source"]);
            Assert.Equal(JTokenType.Null, error["description"].Type);
            Assert.Equal(2, (int)error["count"]);
            // ToString(Formatting.None) gives the quoted date text, and trimming the quotes lets
            // the test check for the trailing Z of a UTC time.
            Assert.EndsWith("Z", error["firstTime"].ToString(Formatting.None).Trim('"'));
            // Both sides are turned to UTC before comparing, so the check holds whatever the time
            // zone of the machine running it.
            Assert.Equal(Local.ToUniversalTime(), DateTime.Parse(error["lastTime"].ToString(Formatting.None).Trim('"')).ToUniversalTime());

            // Reading the data back recovers the code and the string enum severity.
            Error read = JsonConvert.DeserializeObject<Error>(json["data"].ToString());
            Assert.Equal(("E1", ErrorSeverity.High), (Assert.Single(read.Errors).Code, read.Errors[0].Severity));
        }

        [Fact]
        public void MonitorRecords_SerializeWithTheirOwnNamesAndNullRules()
        {
            JObject notification = JObject.Parse(JsonConvert.SerializeObject(new NotificationData { Name = "Battery", ClickOn = "opens", OpenTo = AppOpenTo.PresenseDectection, EventTime = Local }));
            Assert.Equal("Battery", (string)notification["name"]);
            // ClickOn is written under the name "object".
            Assert.Equal("opens", (string)notification["object"]);
            // The enum member is written camelCased exactly as it is spelled.
            Assert.Equal("presenseDectection", (string)notification["openTo"]);
            // A notification record has no "event" key.
            Assert.False(notification.ContainsKey("event"));
            // Read back, EventTime has Utc kind.
            Assert.Equal(DateTimeKind.Utc, JsonConvert.DeserializeObject<NotificationData>(notification.ToString()).EventTime.Kind);

            JObject appOpen = JObject.Parse(JsonConvert.SerializeObject(new AppOpenData { Source = AppOpenSource.Shortcut, OpenTo = AppOpenTo.Power, OpenTime = Local }));
            Assert.Equal("shortcut", (string)appOpen["source"]);
            Assert.Equal("power", (string)appOpen["openTo"]);
            Assert.EndsWith("Z", appOpen["openTime"].ToString(Formatting.None).Trim('"'));

            JObject uiEvent = JObject.Parse(JsonConvert.SerializeObject(new UiEventData { ClickOn = "button", Event = UiEventAction.PageView, Count = 3 }));
            Assert.Equal("button", (string)uiEvent["object"]);
            // UiEventAction.PageView is written as "pageView" under the name "event".
            Assert.Equal("pageView", (string)uiEvent["event"]);
            Assert.Equal(3, (int)uiEvent["count"]);
        }
    }
}
