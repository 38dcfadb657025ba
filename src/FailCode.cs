/*
 * Lists failure codes grouped by feature through their name prefixes. Each code carries an
 * EnumMember wire name for data contract serialization and a human-readable Description attribute
 * that can be read through reflection. Numbering starts at 1 and each later member takes the
 * previous value plus one, so the numeric values follow declaration order while the serialized
 * names come from the EnumMember strings.
 */
using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract
{
    /// <summary>
    /// Under DataContract, an enum member is serialized as its EnumMember Value string rather than
    /// as a number. Each member here carries one.
    /// </summary>
    [DataContract(Name = "FailCode")]
    [Serializable]
    public enum FailCode
    {
        /// <summary>
        /// The explicit 1 keeps zero unnamed, so default(FailCode), an uninitialised field or a
        /// cast from 0 gives a value that matches no member.
        /// </summary>
        [EnumMember(Value = "TestError")]
        [System.ComponentModel.Description("The error is generated for testing purposes and does not have exact meaning")]
        TestError = 1,

        /// <summary>
        /// Value 2. Inserting a member above any other shifts every later number. That matters
        /// wherever codes are stored or compared as integers, but not for the serialized names.
        /// </summary>
        [EnumMember(Value = "ValueOutOfRange")]
        [System.ComponentModel.Description("Value is out of range")]
        ValueOutOfRange,

        /// <summary>
        /// Value 3. A general argument check that is not tied to a feature name.
        /// </summary>
        [EnumMember(Value = "ValueCannotBeNull")]
        [System.ComponentModel.Description("Value cannot be null")]
        ValueCannotBeNull,

        /// <summary>
        /// Value 4. Serialized under its own C# name, as is each member except the walk-away lock
        /// timer entry near the end.
        /// </summary>
        [EnumMember(Value = "ProxyMetadataStorageRootNotFound")]
        [System.ComponentModel.Description("Unable to find document root for storing proxy settings metadata and to update the document")]
        ProxyMetadataStorageRootNotFound,

        /// <summary>
        /// Value 5. Its description covers both an invalid name and a name hidden because its
        /// parent feature is disabled, so the code alone does not tell which case happened.
        /// </summary>
        [EnumMember(Value = "MissingSettingsName")]
        [System.ComponentModel.Description("The setting name may be invalid or not present at this time because the parent feature has been disabled")]
        MissingSettingsName,

        /// <summary>
        /// Value 6.
        /// </summary>
        [EnumMember(Value = "BetaFeaturesDisabled")]
        [System.ComponentModel.Description("Cannot turn on this feature when BetaFeatures is disabled")]
        BetaFeaturesDisabled,

        /// <summary>
        /// Value 7.
        /// </summary>
        [EnumMember(Value = "DisplayableElementDisabled")]
        [System.ComponentModel.Description("Cannot change the status when DisplayableElement is disabled")]
        DisplayableElementDisabled,

        /// <summary>
        /// Value 8. Opens the presence detection block, which runs to 30. Further presence
        /// detection codes follow later as 58 to 61 and 63.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionOperationFailed")]
        [System.ComponentModel.Description("Presence Detection - Attempting to change the setting failed.")]
        PresenceDetectionOperationFailed,

        /// <summary>
        /// Value 9. Enable and disable failures are kept as separate codes.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionEnableError")]
        [System.ComponentModel.Description("Presence Detection - Failed to enable setting.")]
        PresenceDetectionEnableError,

        /// <summary>
        /// Value 10.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionDisableError")]
        [System.ComponentModel.Description("Presence Detection - Failed to disable setting.")]
        PresenceDetectionDisableError,

        /// <summary>
        /// Value 11. Per its description, this reports a null result from the Get call rather than
        /// an exception.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionGetOptionsError")]
        [System.ComponentModel.Description("Presence Detection - WCF call for Get operation returned null object.")]
        PresenceDetectionGetOptionsError,

        /// <summary>
        /// Value 12. The Set counterpart of 11.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionSetOptionsError")]
        [System.ComponentModel.Description("Presence Detection - WCF call for Set operation returned null object.")]
        PresenceDetectionSetOptionsError,

        /// <summary>
        /// Value 13. Unlike 12, the state stayed unchanged because an exception was raised.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionSetOptionsException")]
        [System.ComponentModel.Description("Presence Detection - State was not changed due to an exception.")]
        PresenceDetectionSetOptionsException,

        /// <summary>
        /// Value 14. Reports a request that changed nothing because the state already matched.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionStateNotChanged")]
        [System.ComponentModel.Description("Presence Detection - State was not changed as it already matches configure value.")]
        PresenceDetectionStateNotChanged,

        /// <summary>
        /// Value 15. Two conditions share this code, so the code alone does not say which one held.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionSnoozeTimerNotChanged")]
        [System.ComponentModel.Description("Presence Detection - Snooze Timer not changed as it is already set and/or Walk Away Lock value is false.")]
        PresenceDetectionSnoozeTimerNotChanged,

        /// <summary>
        /// Value 16.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionStateFalseNotification")]
        [System.ComponentModel.Description("Presence Detection - Cannot change setting(s) when Presence Detection State is false.")]
        PresenceDetectionStateFalseNotification,

        /// <summary>
        /// Value 17. Depends on a setting in another plugin being available.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionCameraVisionSensingUnavailable")]
        [System.ComponentModel.Description("Presence Detection - CameraBasedDetection not changed as CameraVisionSensing setting in BIOSAttributes plugin is not available.")]
        PresenceDetectionCameraVisionSensingUnavailable,

        /// <summary>
        /// Value 18. The setting from 17 exists but could not be set.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionCameraVisionSensingSetError")]
        [System.ComponentModel.Description("Presence Detection - CameraBasedDetection not changed as CameraVisionSensing setting in BIOSAttributes plugin failed to set.")]
        PresenceDetectionCameraVisionSensingSetError,

        /// <summary>
        /// Values 19 to 22 describe the IUAS service as unavailable, incompatible in version,
        /// stopped, or recovering.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionIUASUnavailable")]
        [System.ComponentModel.Description("Presence Detection - Intel(R) User Awareness Service is unavailable.")]
        PresenceDetectionIUASUnavailable,

        /// <summary>
        /// Value 20.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionIUASVersionIncompatible")]
        [System.ComponentModel.Description("Presence Detection - Intel(R) User Awareness Service version is not compatible.")]
        PresenceDetectionIUASVersionIncompatible,

        /// <summary>
        /// Value 21.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionIUASStopped")]
        [System.ComponentModel.Description("Presence Detection - Intel(R) User Awareness Service is not running.")]
        PresenceDetectionIUASStopped,

        /// <summary>
        /// Value 22.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionIUASRecoveryInProgress")]
        [System.ComponentModel.Description("Presence Detection - Intel(R) User Awareness Service recovery is in progress, please wait.")]
        PresenceDetectionIUASRecoveryInProgress,

        /// <summary>
        /// Values 23 to 26 repeat the same four service states for ICSS. A state's offset from the
        /// block's first value is the same across blocks: stopped is +2, giving 21, 25 and 29.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionICSSUnavailable")]
        [System.ComponentModel.Description("Presence Detection - Intel(R) Context Sensing Service is unavailable.")]
        PresenceDetectionICSSUnavailable,

        /// <summary>
        /// Value 24.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionICSSVersionIncompatible")]
        [System.ComponentModel.Description("Presence Detection - Intel(R) Context Sensing Service version is not compatible.")]
        PresenceDetectionICSSVersionIncompatible,

        /// <summary>
        /// Value 25.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionICSSStopped")]
        [System.ComponentModel.Description("Presence Detection - Intel(R) Context Sensing Service is not running.")]
        PresenceDetectionICSSStopped,

        /// <summary>
        /// Value 26.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionICSSRecoveryInProgress")]
        [System.ComponentModel.Description("Presence Detection - Intel(R) Context Sensing Service recovery is in progress, please wait.")]
        PresenceDetectionICSSRecoveryInProgress,

        /// <summary>
        /// Values 27 to 30 repeat the four service states for ICST.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionICSTUnavailable")]
        [System.ComponentModel.Description("Presence Detection - Intel(R) Context Sensing Technology Service is unavailable.")]
        PresenceDetectionICSTUnavailable,

        /// <summary>
        /// Value 28.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionICSTVersionIncompatible")]
        [System.ComponentModel.Description("Presence Detection - Intel(R) Context Sensing Technology Service version is not compatible.")]
        PresenceDetectionICSTVersionIncompatible,

        /// <summary>
        /// Value 29.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionICSTStopped")]
        [System.ComponentModel.Description("Presence Detection - Intel(R) Context Sensing Technology Service is not running.")]
        PresenceDetectionICSTStopped,

        /// <summary>
        /// Value 30. The last code of the first presence detection block.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionICSTRecoveryInProgress")]
        [System.ComponentModel.Description("Presence Detection - Intel(R) Context Sensing Technology Service recovery is in progress, please wait.")]
        PresenceDetectionICSTRecoveryInProgress,

        /// <summary>
        /// Value 31.
        /// </summary>
        [EnumMember(Value = "BiosAttributesOperationFailed")]
        [System.ComponentModel.Description("BiosAttributes - Failed to set the value for BiosAttribute setting")]
        BiosAttributesOperationFailed,

        /// <summary>
        /// Value 32. Opens the battery codes, which run to 39.
        /// </summary>
        [EnumMember(Value = "BatteryBiosInterfaceInitializationFailed")]
        [System.ComponentModel.Description("Battery - Failed to initialize Battery BIOS interface")]
        BatteryBiosInterfaceInitializationFailed,

        /// <summary>
        /// Values 33 to 35 name the three charge modes from which a mode change is refused.
        /// </summary>
        [EnumMember(Value = "BatteryCannotChangeChargeModeFromPermanentLongLifeMode")]
        [System.ComponentModel.Description("Battery - Cannot change charge mode from permanent long life mode")]
        BatteryCannotChangeChargeModeFromPermanentLongLifeMode,

        /// <summary>
        /// Value 34.
        /// </summary>
        [EnumMember(Value = "BatteryCannotChangeChargeModeFromCustomMode")]
        [System.ComponentModel.Description("Battery - Cannot change charge mode from custom mode")]
        BatteryCannotChangeChargeModeFromCustomMode,

        /// <summary>
        /// Value 35.
        /// </summary>
        [EnumMember(Value = "BatteryCannotChangeChargeModeFromAdvancedChargeMode")]
        [System.ComponentModel.Description("Battery - Cannot change charge mode from advanced charge mode")]
        BatteryCannotChangeChargeModeFromAdvancedChargeMode,

        /// <summary>
        /// Value 36.
        /// </summary>
        [EnumMember(Value = "BatteryFailedToGetBatteryProperties")]
        [System.ComponentModel.Description("Battery - Failed to get battery properties")]
        BatteryFailedToGetBatteryProperties,

        /// <summary>
        /// Value 37.
        /// </summary>
        [EnumMember(Value = "BatteryFailedToSetChargeMode")]
        [System.ComponentModel.Description("Battery - Failed to set charge mode due to unexpected error")]
        BatteryFailedToSetChargeMode,

        /// <summary>
        /// Value 38. A temporary unavailability, kept apart from 39, which means the platform lacks
        /// support.
        /// </summary>
        [EnumMember(Value = "BatteryPluginUnavailable")]
        [System.ComponentModel.Description("Battery - Battery plugin is unavailable temporarily")]
        BatteryPluginUnavailable,

        /// <summary>
        /// Value 39.
        /// </summary>
        [EnumMember(Value = "BatteryPluginNotSupported")]
        [System.ComponentModel.Description("Battery - Battery plugin is not supported on current platform")]
        BatteryPluginNotSupported,

        /// <summary>
        /// Values 40 to 46 cover DynamicCharge.
        /// </summary>
        [EnumMember(Value = "DynamicChargeFailedToStart")]
        [System.ComponentModel.Description("DynamicCharge - Failed to start Dynamic Charge plugin due to unexpected error")]
        DynamicChargeFailedToStart,

        /// <summary>
        /// Value 41.
        /// </summary>
        [EnumMember(Value = "DynamicChargeFailedToGetChargeMode")]
        [System.ComponentModel.Description("DynamicCharge - Failed to get charge mode due to unexpected error")]
        DynamicChargeFailedToGetChargeMode,

        /// <summary>
        /// Value 42.
        /// </summary>
        [EnumMember(Value = "DynamicChargeFailedToSetChargeMode")]
        [System.ComponentModel.Description("DynamicCharge - Failed to set charge mode due to unexpected error")]
        DynamicChargeFailedToSetChargeMode,

        /// <summary>
        /// Value 43.
        /// </summary>
        [EnumMember(Value = "DynamicChargeFailedToWriteChargingInformation")]
        [System.ComponentModel.Description("DynamicCharge - Failed to write battery charging information to file")]
        DynamicChargeFailedToWriteChargingInformation,

        /// <summary>
        /// Value 44. A signature check failure on the helper executable, kept apart from 45 and 46.
        /// </summary>
        [EnumMember(Value = "DynamicChargeDnnExecutableIsNotTorritixSigned")]
        [System.ComponentModel.Description("DynamicCharge - DNN.exe is not signed by Torritix")]
        DynamicChargeDnnExecutableIsNotTorritixSigned,

        /// <summary>
        /// Value 45.
        /// </summary>
        [EnumMember(Value = "DynamicChargeDnnExecutionError")]
        [System.ComponentModel.Description("DynamicCharge - DNN.exe failed to process charging information and returned error")]
        DynamicChargeDnnExecutionError,

        /// <summary>
        /// Value 46.
        /// </summary>
        [EnumMember(Value = "DynamicChargeDnnExecutableNotFound")]
        [System.ComponentModel.Description("DynamicCharge - DNN.exe is not found")]
        DynamicChargeDnnExecutableNotFound,

        /// <summary>
        /// Value 47.
        /// </summary>
        [EnumMember(Value = "BatteryExtenderFailedToStart")]
        [System.ComponentModel.Description("BatteryExtender - Failed to start BatteryExtender plugin")]
        BatteryExtenderFailedToStart,

        /// <summary>
        /// Value 48. Together with 49, it mirrors the battery pair 38 and 39 for PowerManager.
        /// </summary>
        [EnumMember(Value = "PowerManagerPluginUnavailable")]
        [System.ComponentModel.Description("PowerManager - PowerManager plugin is unavailable temporarily")]
        PowerManagerPluginUnavailable,

        /// <summary>
        /// Value 49.
        /// </summary>
        [EnumMember(Value = "PowerManagerPluginNotSupported")]
        [System.ComponentModel.Description("PowerManager - PowerManager plugin is not supported on current platform")]
        PowerManagerPluginNotSupported,

        /// <summary>
        /// Value 50. Its description ties it to Audio.State being false, not to a general set
        /// failure.
        /// </summary>
        [EnumMember(Value = "AudioSetOperationFailed")]
        [System.ComponentModel.Description("Audio - Cannot change audio setting when Audio.State is false")]
        AudioSetOperationFailed,

        /// <summary>
        /// Value 51.
        /// </summary>
        [EnumMember(Value = "AudioAutoMuteNotAccessible")]
        [System.ComponentModel.Description("Audio - Auto Mute setting is not accessible")]
        AudioAutoMuteNotAccessible,

        /// <summary>
        /// Value 52.
        /// </summary>
        [EnumMember(Value = "AppPerformanceRestoreOperationFailed")]
        [System.ComponentModel.Description("AppPerformance - Failed to restore system settings")]
        AppPerformanceRestoreOperationFailed,

        /// <summary>
        /// Value 53. Opens the network codes, 53 to 55.
        /// </summary>
        [EnumMember(Value = "NetworkSetOperationFailed")]
        [System.ComponentModel.Description("Network - Cannot change setting when Network State is false")]
        NetworkSetOperationFailed,

        /// <summary>
        /// Value 54. Refused while OptimizeTraffic is true, the opposite condition to 55.
        /// </summary>
        [EnumMember(Value = "NetworkCannotEnableCBP")]
        [System.ComponentModel.Description("Network - Cannot enable setting when Network OptimizeTraffic is true")]
        NetworkCannotEnableCBP,

        /// <summary>
        /// Value 55. Refused while OptimizeTraffic is false.
        /// </summary>
        [EnumMember(Value = "NetworkCannotChangeTrafficPriority")]
        [System.ComponentModel.Description("Network - Cannot change setting when Network OptimizeTraffic is false")]
        NetworkCannotChangeTrafficPriority,

        /// <summary>
        /// Value 56.
        /// </summary>
        [EnumMember(Value = "CollaborationTouchpadSetOperationFailed")]
        [System.ComponentModel.Description("CollaborationTouchpad - Cannot change setting when CollaborationTouchpad plugin doesn't initialize.")]
        CollaborationTouchpadSetOperationFailed,

        /// <summary>
        /// Value 57. Covers two causes: the plugin is not initialized, or it is not enabled.
        /// </summary>
        [EnumMember(Value = "SystemPowerConfigurationSetOperationFailed")]
        [System.ComponentModel.Description("SystemPowerConfiguration - Cannot change setting when SystemPowerConfiguration plugin doesn't initialized or not enabled")]
        SystemPowerConfigurationSetOperationFailed,

        /// <summary>
        /// Value 58. Its description is full user-facing text rather than a short prefixed message.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionNonConfigurableState")]
        [System.ComponentModel.Description("It looks like you're not connected to a Torritix camera or display with presence detection capabilities. Presence detection sensors can detect when you walk away from your PC and securely lock the screen after you. They can also sense when you approach and wake up the screen so you can sign-in quickly.")]
        PresenceDetectionNonConfigurableState,

        /// <summary>
        /// Value 59. Opens a group about the ICST support service, 59 to 61.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionICSTSupportStartError")]
        [System.ComponentModel.Description("There is some error occurred while attempting to start ICST Support Service.")]
        PresenceDetectionICSTSupportStartError,

        /// <summary>
        /// Value 60.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionICSTSupportServiceUnAvailable")]
        [System.ComponentModel.Description("ICST support service is unavailable.")]
        PresenceDetectionICSTSupportServiceUnAvailable,

        /// <summary>
        /// Value 61.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionICSTSupportServiceStartupTypeError")]
        [System.ComponentModel.Description("There is some error occurred while changing the start-up type of ICST support service from automatic to manual.")]
        PresenceDetectionICSTSupportServiceStartupTypeError,

        /// <summary>
        /// Value 62.
        /// </summary>
        [EnumMember(Value = "BIOSPasswordSet")]
        [System.ComponentModel.Description("BIOS - This feature cannot be enabled while BIOS Password is set.")]
        BIOSPasswordSet,

        /// <summary>
        /// Value 63. The wire name omits the Error suffix, so serialized data uses
        /// PresenceDetectionWalkAwayLockTimerNotConfigured while code uses the C# name.
        /// </summary>
        [EnumMember(Value = "PresenceDetectionWalkAwayLockTimerNotConfigured")]
        [System.ComponentModel.Description("Presence Detection - WalkAwayLock Timer can not be configured when WalkAwayLock is OFF.")]
        PresenceDetectionWalkAwayLockTimerNotConfiguredError,

        /// <summary>
        /// Value 64. Opens the ProxyCommodityClientSdk codes.
        /// </summary>
        [EnumMember(Value = "ProxyCommodityClientSdkNotFound")]
        [System.ComponentModel.Description("ProxyCommodityClientSdk - Unable to find Torritix.Enterprise.Client.Framework.Plugin.ProxyCommodityClientSdk plugin.")]
        ProxyCommodityClientSdkNotFound,

        /// <summary>
        /// Value 65.
        /// </summary>
        [EnumMember(Value = "ProxyCommodityClientSdkGetOperationFailed")]
        [System.ComponentModel.Description("ProxyCommodityClientSdk - An error occurs on getting value for property of Commodity interface.")]
        ProxyCommodityClientSdkGetOperationFailed,

        /// <summary>
        /// Value 66. The last member, so a member appended after it takes 67 without renumbering
        /// any existing code.
        /// </summary>
        [EnumMember(Value = "ProxyCommodityClientSdkSetOperationFailed")]
        [System.ComponentModel.Description("ProxyCommodityClientSdk - An error occurs on setting value to property of Commodity interface.")]
        ProxyCommodityClientSdkSetOperationFailed,
    }
}
