using System;
using System.ServiceModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Common
{
    /// <summary>
    /// Failure codes from non-connectivity/sensor-specific contracts.
    /// </summary>
    [Serializable]
    [DataContract(Name = "DependencyFailCode")]
    public enum DependencyFailCode
    {
        /// <summary>
        /// Test error string contained not actual failure description, just for testing.
        /// </summary>
        [EnumMember]
        [Description("The error is generated for testing purposes and does not have exact meaning")]
        TestError = 1,

        // ---------------------
        // BatteryPlugin failure codes below here
        // ---------------------

        /// <summary>
        /// Battery plugin failed to initialize due to battery BIOS interface not successfully initialized
        /// </summary>
        [EnumMember]
        [Description("Battery - Unable to initialize battery BIOS interface.")]
        BatteryBiosInterfaceInitializationFailure = 2,

        /// <summary>
        /// Battery plugin failed to initialize due to battery not existing
        /// </summary>
        [EnumMember]
        [Description("Battery - Unable to find battery. Insert battery to enable Battery plugin.")]
        BatteryNotFound = 3,

        /// <summary>
        /// Battery plugin failed to initialize due to the system not being a portable chassis
        /// </summary>
        [EnumMember]
        [Description("Battery - Not a portable/laptop system. Cannot contain battery.")]
        BatteryUnsupportedChassisType = 4,

        /// <summary>
        /// Dynamic Charge plugin failed to initialize due to DNN.exe module not existing
        /// </summary>
        [EnumMember]
        [Description("DynamicCharge - DNN.exe is not available")]
        DynamicChargeDnnUnavailable = 5,

        /// <summary>
        /// Dynamic charge plugin is not able to change charge policy from permanent long life mode due to warranty lock
        /// </summary>
        [EnumMember]
        [Description("Your 3 year warranty on this battery has locked your ability to change charging modes")]
        DynamicChargeCannotChangeChargeModeFromPermanentLongLifeMode = 6,

        /// <summary>
        /// Dynamic charge plugin is not able to change charge policy from custom mode due to user have enabled custom charge
        /// </summary>
        [EnumMember]
        [Description("Dynamic charge policy is not supported when a custom charge mode is enabled")]
        DynamicChargeCannotChangeChargeModeFromCustomMode = 7,

        /// <summary>
        /// Dynamic charge plugin is not able to change charge policy from advanced mode
        /// </summary>
        [EnumMember]
        [Description("Dynamic Charge Policy is being managed by Advanced Charge")]
        DynamicChargeCannotChangeChargeModeFromAdvancedMode = 8,

        /// <summary>
        /// Adaptive battery charge plugin failed to get charge mode from platform.
        /// </summary>
        [EnumMember]
        [Description("DynamicCharge - Failed to get charge mode")]
        DynamicChargeFailedToGetChargeMode = 9,

        /// <summary>
        /// Adaptive battery charge plugin failed to set charge mode on platform.
        /// </summary>
        [EnumMember]
        [Description("DynamicCharge - Failed to set charge mode")]
        DynamicChargeFailedToSetChargeMode = 10,

        /// <summary>
        /// Dynamic charge plugin has failed to write charging information to platform..
        /// </summary>
        [EnumMember]
        [Description("DynamicCharge - Failed to write battery charging information")]
        DynamicChargeFailedToWriteChargingInformation = 11,

        /// <summary>
        /// Dynamic charge plugin failed to initialize due to the plugin unavailable.
        /// </summary>
        [EnumMember]
        [Description("DynamicCharge - Plugin is not available temporarily")]
        DynamicChargePluginUnavailable = 12,

        /// <summary>
        /// Dynamic charge plugin failed to initialize due to the plugin not being supported on current platform.
        /// </summary>
        [EnumMember]
        [Description("DynamicCharge - Plugin is not supported on current platform")]
        DynamicChargePluginNotSupported = 13,


        // ---------------------
        // Presence Detection component failure codes below here
        // ---------------------

        /// <summary>
        /// Presence Detection component failed to configure due to a failure to obtain a valid sensor for provider.
        /// </summary>
        [EnumMember]
        [Description("Presence Detection - Sensor is unavailable.")]
        PresenceDetectionUnavailable = 14,

        /// <summary>
        /// Presence Detection component failed to configure due to a timeout exception.
        /// </summary>
        [EnumMember]
        [Description("Presence Detection - Timeout exception occurred while attempting to perform this operation. Please restart Torritix Optimizer service.")]
        PresenceDetectionTimeoutException = 15,

        /// <summary>
        /// Presence Detection component failed to retrieve valid object with which to configure Intel(R) User Awareness Service.
        /// </summary>
        [EnumMember]
        [Description("Presence Detection - Intel(R) User Awareness Service is unavailable.")]
        PresenceDetectionIUASUnavailable = 16,

        /// <summary>
        /// Presence Detection component failed to stop Intel(R) User Awareness Service.
        /// </summary>
        [EnumMember]
        [Description("Presence Detection - Attempting to stop Intel(R) User Awareness Service failed.")]
        PresenceDetectionIUASStopFailed = 17,

        /// <summary>
        /// Presence Detection component failed to enable Intel(R) User Awareness Service.
        /// </summary>
        [EnumMember]
        [Description("Presence Detection - Attempting to enable Intel(R) User Awareness Service failed.")]
        PresenceDetectionIUASEnableFailed = 18,

        /// <summary>
        /// Presence Detection component failed to start Intel(R) User Awareness Service.
        /// </summary>
        [EnumMember]
        [Description("Presence Detection - Attempting to start Intel(R) User Awareness Service failed.")]
        PresenceDetectionIUASStartFailed = 19,

        /// <summary>
        /// Presence Detection component failed to verify Intel(R) User Awareness Service is running.
        /// </summary>
        [EnumMember]
        [Description("Presence Detection - Intel(R) User Awareness Service is not running.")]
        PresenceDetectionIUASNotRunning = 20,

        /// <summary>
        /// Presence Detection component failed to retrieve device with which to configure Discrete Thermal Translation (DTT) driver.
        /// </summary>
        [EnumMember]
        [Description("Presence Detection - DTT driver is unavailable.")]
        PresenceDetectionDTTDriverUnavailable = 21,

        /// <summary>
        /// Presence Detection component failed to retrieve device with which to configure Intel(R) Context Sensing Service.
        /// </summary>
        [EnumMember]
        [Description("Presence Detection - Intel(R) Context Sensing Service is unavailable.")]
        PresenceDetectionICSSUnavailable = 22,

        /// <summary>
        /// Presence Detection component failed to stop Intel(R) Context Sensing Service.
        /// </summary>
        [EnumMember]
        [Description("Presence Detection - Attempting to stop Intel(R) Context Sensing Service failed.")]
        PresenceDetectionICSSStopFailed = 23,

        /// <summary>
        /// Presence Detection component failed to enable Intel(R) Context Sensing Service.
        /// </summary>
        [EnumMember]
        [Description("Presence Detection - Attempting to enable Intel(R) Context Sensing Service failed.")]
        PresenceDetectionICSSEnableFailed = 24,

        /// <summary>
        /// Presence Detection component failed to start Intel(R) Context Sensing Service.
        /// </summary>
        [EnumMember]
        [Description("Presence Detection - Attempting to start Intel(R) Context Sensing Service failed.")]
        PresenceDetectionICSSStartFailed = 25,

        /// <summary>
        /// Presence Detection component failed to verify Intel(R) Context Sensing Service is running.
        /// </summary>
        [EnumMember]
        [Description("Presence Detection - Intel(R) Context Sensing Service is not running.")]
        PresenceDetectionICSSNotRunning = 26,

        /// <summary>
        /// Presence Detection component failed to retrieve device with which to configure Intel(R) Context Sensing Technology Service.
        /// </summary>
        [EnumMember]
        [Description("Presence Detection - Intel(R) Context Sensing Technology Service is unavailable.")]
        PresenceDetectionICSTUnavailable = 27,

        /// <summary>
        /// Presence Detection component failed to stop Intel(R) Context Sensing Technology Service.
        /// </summary>
        [EnumMember]
        [Description("Presence Detection - Attempting to stop Intel(R) Context Sensing Technology Service failed.")]
        PresenceDetectionICSTStopFailed = 28,

        /// <summary>
        /// Presence Detection component failed to enable Intel(R) Context Sensing Technology Service.
        /// </summary>
        [EnumMember]
        [Description("Presence Detection - Attempting to enable Intel(R) Context Sensing Technology Service failed.")]
        PresenceDetectionICSTEnableFailed = 29,

        /// <summary>
        /// Presence Detection component failed to start Intel(R) Context Sensing Technology Service.
        /// </summary>
        [EnumMember]
        [Description("Presence Detection - Attempting to start Intel(R) Context Sensing Technology Service failed.")]
        PresenceDetectionICSTStartFailed = 30,

        /// <summary>
        /// Presence Detection component failed to verify Intel(R) Context Sensing Technology Service is running.
        /// </summary>
        [EnumMember]
        [Description("Presence Detection - Intel(R) Context Sensing Technology Service is not running.")]
        PresenceDetectionICSTNotRunning = 31,

        /// <summary>
        /// Bios Attributes component failed to initialize due to no BIOS attribute setting is supported on current platform.
        /// </summary>
        [EnumMember]
        [Description("BiosAttributes - No BIOS attribute setting is supported on current platform")]
        BiosAttributesNotSupported = 32,

        /// <summary>
        /// Discrete Graphics component failed to initialize due to no GPU switching setting is supported on current platform.
        /// </summary>
        [EnumMember]
        [Description("DiscreteGraphics - No valid graphic card is on current platform")]
        DiscreteGraphicsNotSupported = 33,

        /// <summary>
        /// Power Manager component failed to initialize due to no power management setting is supported on current platform.
        /// </summary>
        [EnumMember]
        [Description("PowerManager - No valid power management setting is on current platform")]
        PowerManagerNotSupported = 34,

        /// <summary>
        /// Telemetry plugin failed to initialize due to platinum initialization failure.
        /// </summary>
        [EnumMember]
        [Description("Telemetry - Failed to initialize Platinum client")]
        TelemetryInitializationFailure = 35,

        /// <summary>
        /// Telemetry plugin failed to initialize due to platinum not finding the installation.
        /// </summary>
        [EnumMember(Value = "TelemetryNotInstalled")]
        [Description("Telemetry - Telemetry is not installed")]
        TelemetryInstallationFailure = 36,

        /// <summary>
        /// AppPerformance plugin failed to initialize.
        /// </summary>
        [EnumMember]
        [Description("AppPerformance - Failed to initialize AppPerformance. Cannot monitor processes or cannot start score agent.")]
        AppPerformanceInitializationFailure = 37,

        /// <summary>
        /// AppPerformance dynamic learning error
        /// </summary>
        [EnumMember]
        [Description("AppPerformance - Error occurs while running dynamic learning agent")]
        AppPerformanceDynamicLearningError = 38,

        /// <summary>
        /// Battery Extender plugin failed to initialize due to the plugin unavailable.
        /// </summary>
        [EnumMember]
        [Description("BatteryExtender - Plugin is not available temporarily")]
        BatteryExtenderPluginUnavailable = 39,

        /// <summary>
        /// Battery Extender plugin failed to initialize due to the plugin not being supported on current platform.
        /// </summary>
        [EnumMember]
        [Description("BatteryExtender - Plugin is not supported on current platform")]
        BatteryExtenderPluginNotSupported = 40,

        /// <summary>
        /// BiosAlert Watcher failed to initialize.
        /// </summary>
        [EnumMember]
        [Description("BiosAlert - Watcher start failed")]
        BiosAlertWatcherStartFailure = 41,

        /// <summary>
        /// Privacy plugin failed to initialize due to the plugin not being supported on current platform.
        /// </summary>
        [EnumMember]
        [Description("Privacy - Plugin is not supported on current platform")]
        PrivacyPluginNotSupported = 42,

        /// <summary>
        /// Audio plugin failed to initialize because platform is not supported.
        /// </summary>
        [EnumMember]
        [Description("Audio - Platform is not supported")]
        AudioPlatformNotSupported = 43,

        /// <summary>
        /// Audio plugin failed to initialize because driver is not there.
        /// </summary>
        [EnumMember]
        [Description("Audio - Driver was not found")]
        AudioDriverNotFound = 44,

        /// <summary>
        /// Audio plugin failed to initialize because cannot create named pipe connection with service
        /// </summary>
        [EnumMember]
        [Description("Audio - Failed to create RPC connection with Service")]
        AudioRPCFailure = 45,

        /// <summary>
        /// When loading DCF update plugin, error occurs
        /// </summary>
        [EnumMember(Value = "DCFUpatePluginLoadFailure")]
        [Description("UpdatePlugin - Error occurs when loading DCF update plugin")]
        DcfUpatePluginLoadFailure = 46,

        /// <summary>
        /// Network plugin initialize failed because network service driver isn't running
        /// </summary>
        [EnumMember]
        [Description("Network - Network Service Driver is not running")]
        NetworkServiceDriverNotRunning = 47,

        /// <summary>
        /// Network plugin initialize failed because network service driver isn't found
        /// </summary>
        [EnumMember]
        [Description("Network - Service Driver was not found")]
        NetworkServiceDriverNotFound = 48,

        /// <summary>
        /// Network plugin initialize failed because dynamic bw service isn't running
        /// </summary>
        [EnumMember]
        [Description("Network - Dynamic Bandwidth Manager Service is not running")]
        NetworkDynamicBWServiceNotRunning = 49,

        /// <summary>
        /// Network plugin initialize failed because dynamic bw service isn't found
        /// </summary>
        [EnumMember]
        [Description("Network - Dynamic Bandwidth Manager Service was not found")]
        NetworkDynamicBWServiceNotFound = 50,

        /// <summary>
        /// Network plugin initialize failed because network optimizer services are not running
        /// </summary>
        [EnumMember]
        [Description("Network - Optimizer Services are not running")]
        NetworkOptimizerServicesNotRunning = 51,

        /// <summary>
        /// Network plugin initialize failed because network optimizer services are not supported
        /// </summary>
        [EnumMember]
        [Description("Network - Optimizer Services were not found")]
        NetworkOptimizerServicesNotFound = 52,

        /// <summary>
        /// Cannot create external service
        /// </summary>
        [EnumMember]
        [Description("Network - Failed to create External Service")]
        NetworkCannotCreateExternalService = 53,

        /// <summary>
        /// Cannot validate service database
        /// </summary>
        [EnumMember]
        [Description("Network - Failed to validate Network Service Database")]
        NetworkCannotValidateServiceDB = 54,

        /// <summary>
        /// CollaborationTouchpad plugin initialize failed because there is no user token to impersonate.
        /// </summary>
        [EnumMember]
        [Description("CollaborationTouchpad - Failed to initialize plugin because there is no user token to impersonate.")]
        CollaborationTouchpadNoUserToken = 55,

        /// <summary>
        /// CollaborationTouchpad plugin initialize failed because there is no duplicated token to impersonate.
        /// </summary>
        [EnumMember]
        [Description("CollaborationTouchpad - Failed to initialize plugin because there is no duplicated token to impersonate.")]
        CollaborationTouchpadNoDuplicatedToken = 56,

        /// <summary>
        /// CollaborationTouchpad plugin initialize failed because impersonate failed.
        /// </summary>
        [EnumMember]
        [Description("CollaborationTouchpad - Failed to initialize plugin because impersonate failed.")]
        CollaborationTouchpadImpersonateFailed = 57,

        /// <summary>
        /// CollaborationTouchpad plugin initialize failed because there is no hid device.
        /// </summary>
        [EnumMember]
        [Description("CollaborationTouchpad - Failed to initialize plugin because there is no HID device.")]
        CollaborationTouchpadNoHidDevice = 58,

        /// <summary>
        /// CollaborationTouchpad plugin initialize failed because there is no zoom client.
        /// </summary>
        [EnumMember]
        [Description("CollaborationTouchpad - Failed to initialize plugin because there is no Zoom client.")]
        CollaborationTouchpadNoZoomClient = 59,

        /// <summary>
        /// CollaborationTouchpad plugin initialize failed because zoom client needs to upgrade the version.
        /// </summary>
        [EnumMember]
        [Description("CollaborationTouchpad - Failed to initialize plugin because Zoom client needs to upgrade.")]
        CollaborationTouchpadNeedUpgradeZoomClientVersion = 60,

        /// <summary>
        /// CollaborationTouchpad plugin initialize failed because open hid device exclusive mode failed.
        /// </summary>
        [EnumMember]
        [Description("CollaborationTouchpad - Failed to open HID device because there is sharing violation.")]
        CollaborationTouchpadOpenDeviceExclusiveModeFailed = 61,

        /// <summary>
        /// SystemPowerConfiguration plugin initialize failed because settings are remotely locked by DPM group policy
        /// </summary>
        [EnumMember]
        [Description("SystemPowerConfiguration - Failed to initialize plugin because settings are remotely locked by DPM group policy.")]
        SystemPowerConfigurationDPMGPOLocked = 62,

        /// <summary>
        /// ICST service has problems changing its startup type
        /// </summary>
        [EnumMember]
        [Description("Presence Detection - Attempting to change startup type of Intel(R) Context Sensing Technology support Service failed.")]
        PresenceDetectionICSTSupportServiceChangeStartupFailed = 63,

        /// <summary>
        /// HapticTouchpad plugin initialize failed because there is no hid device.
        /// </summary>
        [EnumMember]
        [Description("HapticTouchpad - Failed to initialize plugin because there is no HID device.")]
        HapticTouchpadNoHidDevice = 64,

        /// <summary>
        /// HapticTouchpad plugin initialize failed because Windows 11 UI has haptic settings.
        /// </summary>
        [EnumMember]
        [Description("HapticTouchpad - Failed to initialize plugin because Windows 11 has haptic settings page.")]
        HapticTouchpadUnderWindows11 = 65,

        /// <summary>
        /// HapticTouchpad plugin initialize failed because the hid device can't be initialized.
        /// </summary>
        [EnumMember]
        [Description("HapticTouchpad - Failed to initialize plugin because HID device can't be initialized.")]
        HapticTouchpadInitializeHidFailed = 66,

        /// <summary>
        /// DtpAdapter initialize failed because reach dtp proxy plugin failed
        /// </summary>
        [EnumMember]
        [Description("DtpAdapter - Cannot reach dtp proxy plugin.")]
        DtpAdapterReachProxyFailed = 67,

        /// <summary>
        /// ProxyCommodityClientSdk plugin initialize failed because the plugin unavailable.
        /// </summary>
        [EnumMember]
        [Description("ProxyCommodityClientSdk - Plugin is not available temporarily.")]
        ProxyCommodityClientSdkUnavailable = 68,
    }
}
