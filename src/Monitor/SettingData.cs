/*
 * A tree of named settings serialized to camel-cased JSON with Json.NET, with null members left
 * out. Incoming setting names are translated through a fixed map into slash-separated paths such
 * as "CollaborationIcons/Video", and each path segment becomes one level of SubSettings.
 * UpdateSubSetting and CreateOrUpdateSubSetting both consult the map, walk or build the path with
 * case-insensitive segment matching, and then stamp a value and source on the leaf. Names that are
 * not in the map change nothing and return null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torritix.Enterprise.Client.Framework.Contract.Settings;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Monitor;

[Serializable]
[JsonObject(ItemNullValueHandling = NullValueHandling.Ignore, NamingStrategyType = typeof(CamelCaseNamingStrategy))]
public class SettingData
{
    public string Name { get; set; }

    /// <summary>
    /// Defaults to true, so a parent node created only to hold a deeper path serializes with the
    /// value true.
    /// </summary>
    public object Value { get; set; } = true;

    public bool Visible { get; set; } = true;

    public bool Locked { get; set; }

    public SettingSource Source { get; set; }

    /// <summary>
    /// Replace makes deserialization assign a fresh list instead of adding items into the list
    /// created by the initializer.
    /// </summary>
    [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
    public List<SettingData> SubSettings { get; set; } = new();

    /// <summary>
    /// Keys are matched with the dictionary's default case-sensitive comparer, unlike the
    /// case-insensitive path lookup below. A dot inside a mapped value, as in
    /// "IconBrightness.Auto", is part of a segment name; only '/' splits levels.
    /// </summary>
    private readonly Dictionary<string, string> _settingsNameMapping = new()
    {
        { "ITelemetry.State", "TelemetryConsent" },
        { "IToast.GlobalNotification", "Notifications" },

        { "IPrivacy.MicPrivacyNotifications", "MicMuteMessage" },
        { "IPrivacy.CameraPrivacyNotifications", "ShutterLockMessage" },
        { "IPrivacy.SafeScreenPrivacyNotifications", "SafeScreenMessage" },

        { "ICollaboration.Touchpad", "CollaborationIcons" },
        { "ICollaboration.TouchpadCamera", "CollaborationIcons/Video" },
        { "ICollaboration.TouchpadScreenshare", "CollaborationIcons/Share" },
        { "ICollaboration.TouchpadChat", "CollaborationIcons/Chat" },
        { "ICollaboration.TouchpadMic", "CollaborationIcons/Mic" },
        { "ICollaboration.TouchpadBrightnessLevel", "CollaborationIcons/IconBrightness" },
        { "ICollaboration.TouchpadAutoBrightness", "CollaborationIcons/IconBrightness.Auto" },
        { "ICollaboration.TouchpadChatEffect", "CollaborationIcons/MessageChatBlink" },
        { "ICollaboration.TouchpadDoubleTap", "CollaborationIcons/DoubleTap" },
        {"ICollaboration.TouchpadHWMuteNotification", "CollaborationIcons/MicMuteShutterNotify" },

        { "ISystemPowerConfiguration.ThermalMode", "ThermalMode" },
        { "ISystemPowerConfiguration.SyncThermalModeAndWindowsPowerSlider", "ThermalMode.WindowsSync" },
        { "IDynamicCharge.State", "DynamicCharge" },
        { "ISystemPowerConfiguration.ChargeMode", "ChargeMode" },

        { "IBatteryExtender.State", "IntelligentBatteryExtender" },

        { "IProximitySensor.OnlookerDetection", "OnlookerDetection" },
        { "IProximitySensor.ODScreenEffect", "OnlookerDetection/Mode" },
        { "IProximitySensor.ODNotification", "OnlookerDetection/OnScreenMessage" },
        { "IProximitySensor.ODPrompt", "OnlookerDetection/AskBeforeEffect" },
        { "IProximitySensor.ODNotificationFrequent", "OnlookerDetection/FrequentOnlookersMessage" },
        { "IProximitySensor.ODSnoozeTimer", "OnlookerDetection/FrequentOnlookersMessage/SnoozeTimer" },
        { "IProximitySensor.LookAwayDetect", "LookAwayDim" },
        { "IProximitySensor.WalkAwayLock", "WalkAwayLock" },
        { "IProximitySensor.WalkAwayLockTimer", "WalkAwayLock/LockTime" },
        { "IProximitySensor.WakeOnApproach", "WakeOnApproach" },
        { "IProximitySensor.EnableWithExternalMonitor", "ExternalMonitor" }
    };

    /// <summary>
    /// Searches direct children only. Find returns the first case-insensitive match, so duplicate
    /// names resolve to the earliest one; otherwise a new child is appended. Every child must have
    /// a non-null Name, or Equals throws.
    /// </summary>
    private SettingData GetOrCreateSubsetting(string settingName)
    {
        var subSetting = SubSettings.Find(s => s.Name.Equals(settingName, System.StringComparison.OrdinalIgnoreCase));
        if (subSetting == null)
        {
            subSetting = new SettingData { Name = settingName };
            SubSettings.Add(subSetting);
        }
        return subSetting;
    }

    /// <summary>
    /// Walks one level per '/' segment. For "WalkAwayLock/LockTime" it finds the WalkAwayLock
    /// child, then LockTime beneath it; if any level is missing, the null-conditional keeps the
    /// result null for the remaining segments.
    /// </summary>
    private SettingData FindSubSetting(string settingName)
    {
        var currentSubSetting = this;

        foreach (var subSettingName in settingName.Split('/'))
        {
            currentSubSetting = currentSubSetting?.SubSettings
                .Find(s => s.Name.Equals(subSettingName, System.StringComparison.OrdinalIgnoreCase));
        }
        return currentSubSetting;
    }

    /// <summary>
    /// Recurses one segment at a time. "OnlookerDetection/FrequentOnlookersMessage/SnoozeTimer"
    /// gets or creates OnlookerDetection, then repeats on that node with the remaining two
    /// segments. Because each level reuses an existing child, calling this on an existing path
    /// returns the existing leaf without adding duplicates.
    /// </summary>
    private SettingData CreateSubSetting(string settingName)
    {
        if (settingName.Split('/').Length == 1)
        {
            return GetOrCreateSubsetting(settingName);
        }
        string[] settingNameParts = settingName.Split('/');
        return GetOrCreateSubsetting(settingNameParts[0]).CreateSubSetting(string.Join("/", settingNameParts.Skip(1)));
    }

    /// <summary>
    /// Stores the given object as it is, without converting it to a string, and leaves Locked
    /// unchanged. It returns the leaf, or null when the name is not in the map.
    /// </summary>
    public virtual SettingData UpdateSubSetting(string subSettingName, object value, SettingSource source = SettingSource.Default)
    {
        if (_settingsNameMapping.TryGetValue(subSettingName, out var mappedName))
        {
            var subSetting = FindSubSetting(mappedName);
            if (subSetting == null)
            {
                subSetting = CreateSubSetting(mappedName);
            }

            subSetting.Value = value;
            subSetting.Source = source;
            return subSetting;
        }
        return null;
    }


    /// <summary>
    /// Unlike UpdateSubSetting, this stores the string form of the item's invariant value and
    /// copies the lock flag from its metadata. settingItem, its Name, Value and Metadata are
    /// dereferenced without null checks.
    /// </summary>
    public virtual SettingData CreateOrUpdateSubSetting(SettingsItem settingItem, SettingSource source = SettingSource.Default)
    {
        if (_settingsNameMapping.TryGetValue(settingItem.Name.Invariant.ToString(), out var mappedName))
        {
            var subSetting = CreateSubSetting(mappedName);
            subSetting.Value = settingItem.Value.Invariant.ToString();
            subSetting.Locked = settingItem.Metadata.IsLocked;
            subSetting.Source = source;
            return subSetting;
        }
        return null;
    }
}
