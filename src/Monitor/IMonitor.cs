/*
 * Monitoring contract through which callers push error, app-open, setting, UI-event and
 * notification records, and read, remove or flush stored error data by plugin key. Every enum in
 * this file carries a StringEnumConverter with CamelCaseNamingStrategy, so Newtonsoft.Json writes
 * the members as camel-cased names rather than numbers.
 */
using Torritix.Enterprise.Client.Framework.Contract.Settings;
using Torritix.Enterprise.Client.Framework.Contract.Telemetry.JsonEvents;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Monitor
{
    /// <summary>
    /// With the camel-case strategy, Shortcut serializes as "shortcut" and Notification as
    /// "notification".
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter), new object[] { typeof(CamelCaseNamingStrategy) })]
    public enum AppOpenSource
    {
        Shortcut,
        Notification
    }

    [JsonConverter(typeof(StringEnumConverter), new object[] { typeof(CamelCaseNamingStrategy) })]
    public enum AppOpenTo
    {
        // The JSON text is the camel-cased member name, so PurchasedApp becomes "purchasedApp" and
        // renaming a member changes what is written.
        Home,
        Display,
        Power,
        PurchasedApp,
        PresenseDectection,
        Collaboration
    }

    public interface IMonitor : IContract
    {
        bool PushErrorData(string pluginKey, ErrorData errorData);

        IEnumerable<ErrorData> GetErrorData(string pluginKey = null);

        IEnumerable<string> GetErrorDataKeys();

        bool RemoveErrorData(string pluginKey = null);

        /// <summary>
        /// pluginKey defaults to null and mostRecent to 0 when a caller omits them.
        /// </summary>
        IEnumerable<ErrorData> GetErrorDataAndFlushAll(string pluginKey = null, int mostRecent = 0);

        bool PushAppOpenData(AppOpenData appOpenData);

        bool PushSettingData(SettingData settingData, string parentName = "");

        bool RemoveSettingData(string name);

        bool PushUiEventData(UiEventData uiEventData);

        bool PushNotificationEventData(NotificationData notificationData);

        void UpdateSetting(SettingsName settingsName, object value, string clientName);
    }

    [JsonConverter(typeof(StringEnumConverter), new object[] { typeof(CamelCaseNamingStrategy) })]
    public enum SettingSource
    {
        // GUI would camel-case to "gui", but its explicit EnumMember value is not rewritten by
        // this naming strategy, so it stays "GUI". CommandLine is written as "commandLine".
        Default,
        [EnumMember(Value = "GUI")] GUI,
        CommandLine
    }

    [JsonConverter(typeof(StringEnumConverter), new object[] { typeof(CamelCaseNamingStrategy) })]
    public enum UiEventAction
    {
        Click,
        Expand,
        PageView
    }
}
