using System;
using System.Collections.Generic;
using Torritix.Enterprise.Client.Framework.Contract.Settings;

namespace Torritix.Enterprise.Client.Framework.Contract.Sample
{
    /// <summary>
    /// Contract representing sample service interaction.
    /// </summary>
    internal interface ISample : IContract
    {
        /// <summary>
        /// Called after connection with service has been established. Allows plugin to pass configuration or other settings to the service.
        /// </summary>
        void Initialize();

        /// <summary>
        /// Simple test method.
        /// </summary>
        /// <param name="sampleFlag">The sample flag.</param>
        /// <returns> True if called successfully. False otherwise. </returns>
        bool SampleMethod(bool sampleFlag);

        /// <summary>
        /// Say Hello to the Toast Notification API from ASP application
        /// </summary>
        /// <param name="friendlyName">Friendly name</param>
        /// <returns> True if called successfully. False otherwise. </returns>
        bool HelloToast(string friendlyName);

        /// <summary>
        /// Remove the Toast with Friendly Name from the Action Center
        /// </summary>
        /// <param name="friendlyName">Friendly name</param>
        /// <returns> True if called successfully. False otherwise. </returns>
        bool RemoveToastFromActionCenterByFriendlyName(string friendlyName);

        /// <summary>
        /// Pop up toast to prompt user restart their system
        /// </summary>
        /// <returns> True if called successfully. False otherwise. </returns>
        bool SendRebootToast();

        /// <summary>
        /// Pop up App Performance toast to prompt user restart application perforamnce
        /// </summary>
        /// <returns> True if called successfully. False otherwise. </returns>
        bool SendAppPerformanceRebootToast();

        /// <summary>
        /// Pop up toast with customized suppression features: "Display this notification again", "Stop notifications of this type"
        /// </summary>
        /// <param name="friendlyName">Friendly name</param>
        /// <returns> True if called successfully. False otherwise. </returns>
        bool SendSuppressionToast(string friendlyName);

        /// <summary>
        /// Pop up toast with "Snooze" and "Dismiss" buttons
        /// </summary>
        /// <param name="friendlyName">Friendly name</param>
        /// <returns> True if called successfully. False otherwise. </returns>
        bool SendSystemSnoozeAndDismissToast(string friendlyName);

        /// <summary>
        /// Pop up toast with "Snooze" and "Dismiss" buttons, and remove the toast from the Action Center if dismissed
        /// </summary>
        /// <param name="friendlyName">Friendly name</param>
        /// <returns> True if called successfully. False otherwise. </returns>
        bool SendCustomSnoozeAndDismissToast(string friendlyName);

        /// <summary>
        /// Pop up toast with header, suppress popup option
        /// </summary>
        /// <param name="friendlyName">Friendly name</param>
        /// <param name="toastHeader">Toast header</param>
        /// <param name="suppressPopup">Suppress popup toast if set to true</param>
        /// <returns> True if called successfully. False otherwise. </returns>
        bool SendToastWithHeaderAndSuppressPopup(string friendlyName, string toastHeader, bool suppressPopup);

        /// <summary>
        /// Show toast with scenario, display duration
        /// </summary>
        /// <param name="friendlyName">Friendly name</param>
        /// <param name="scenarioOption">Scenario option</param>
        /// <param name="displayDuration">Display duration</param>
        /// <returns> True if called successfully. False otherwise. </returns>
        bool SendScenarioAndDurationToast(string friendlyName, string scenarioOption, string displayDuration);

        /// <summary>
        /// Pop up toast with app lg and hero image
        /// </summary>
        /// <param name="friendlyName">Friendly name</param>
        /// <param name="header">The header text</param>
        /// <param name="heroImage">The hero image</param>
        /// <param name="logoImage">the logo image</param>
        /// <param name="logoHintCrop">logo hint crop</param>
        /// <returns> True if called successfully. False otherwise. </returns>
        bool SendToastWithLogoAndHeroImage(string friendlyName, string header, string heroImage, string logoImage, string logoHintCrop);

        /// <summary>
        /// Pop up toast with Progress Bar
        /// </summary>
        /// <param name="friendlyName">Friendly name</param>
        /// <param name="toastTitle">Toast Title</param>
        /// <param name="titleInProgressBar">Title in Progress Bar</param>
        /// <param name="status">Progress bar status</param>
        /// <param name="value">Progress bar value</param>
        /// <param name="valueString">Progress bar value string</param>
        /// <param name="isUpdate">Is updating</param>
        /// <returns> True if called successfully. False otherwise. </returns>
        bool SendToastWithProgressBar(string friendlyName, string toastTitle, string titleInProgressBar, string status, double value, string valueString, bool isUpdate);

        /// <summary>
        /// Send toast with complex layout
        /// </summary>
        /// <param name="friendlyName">Friendly name</param>
        /// <returns> True if called successfully. False otherwise. </returns>
        bool SendToastWithComplexLayout(string friendlyName);

        /// <summary>
        /// Send toast with default font style
        /// </summary>
        /// <param name="friendlyName">Friendly name</param>
        /// <returns> True if called successfully. False otherwise. </returns>
        bool SendToastWithDifferentFontStyle1(string friendlyName);

        /// <summary>
        /// Send toast with different font style
        /// </summary>
        /// <param name="friendlyName">Friendly name</param>
        /// <returns> True if called successfully. False otherwise. </returns>
        bool SendToastWithDifferentFontStyle2(string friendlyName);

        /// <summary>
        /// Send toast with different font style
        /// </summary>
        /// <param name="friendlyName">Friendly name</param>
        /// <returns> True if called successfully. False otherwise. </returns>
        bool SendToastWithDifferentFontStyle3(string friendlyName);

        /// <summary>
        /// Send toast with different priority
        /// </summary>
        /// <param name="friendlyName">Friendly name</param>
        /// <param name="toastPriority">Toast priority</param>
        /// <returns> True if called successfully. False otherwise. </returns>
        bool SendToastWithDifferentPriority(string friendlyName, string toastPriority);

        /// <summary>
        /// Send a toast to suggest turning on Proximity External Monitor Setting
        /// </summary>
        /// <returns>True if called successfully. False otherwise.</returns> 
        bool SendProximityExternalMonitorSettingToast();

        /// <summary>
        /// Send a toast to report analysis workload completion
        /// </summary>
        /// <returns>True if called successfully. False otherwise.</returns>
        bool SendAnalysisWorkloadCompleteToast();

        /// <summary>
        /// Send a toast to report system analysis completion
        /// </summary>
        /// <returns>True if called successfully. False otherwise.</returns>
        bool SendSystemAnalysisCompleteToast();

        /// <summary>
        /// Send a toast discover torritix optimizer's proximity sensor
        /// </summary>
        /// <returns>True if called successfully. False otherwise.</returns>
        bool SendDiscoverabilityToast();

        /// <summary>
        /// Send a toast discover torritix optimizer's walaway lock
        /// </summary>
        bool SendWalkAwayLockEnablementAwarenessToast();

        /// <summary>
        /// For test sending toast in Dll's resource string (without passing a list of resource dictionaries for look up)
        /// </summary>
        /// <returns>True if called successfully. False otherwise.</returns>
        bool SendToastWithoutLookingUpAppResourceDictionary();

        /// <summary>
        /// test awaymode enhance ssid toast
        /// </summary>
        bool SendBetterNetworkSsidToast(string ssid);

        /// <summary>
        /// uilegacy support window on arm obo52153
        /// pop up a test toast when (AH)WOA detected
        /// </summary>
        bool SendWoaEventToast();

        /// <summary>
        /// Notifies user that Torritix Optimizer has automatically changed the charge mode to or from Extended Maximum charge for the battery extender.
        /// </summary>
        bool SendBatteryExtenderChangeToast();

        /// <summary>
        /// Notifies user that Torritix Optimizer has taken the action in response to a trigger, such as changing the charge mode.
        /// </summary>
        bool SendDynamicChargeModeChangeToast();

        /// <summary>
        /// Send toast message to let user discover privacy settings
        /// </summary>
        bool SendPrivacyDiscoverabilityToast(bool isCameraOrMicrophonePrivacySupported);

        /// <summary>
        /// Send message when update is availble
        /// </summary>
        bool SendUpdateAvailableToast();

        /// <summary>
        /// send toast message when update is in progress
        /// </summary>
        bool SendUpdateInProgressToast();

        /// <summary>
        /// send message when application has been updated
        /// </summary>
        bool SendUpdateCompletedToast();

        /// <summary>
        /// This toast takes no arguments and returns true only when sending succeeds, like the
        /// other update toasts above.
        /// </summary>
        bool SendUpdateFailureToast();

        /// <summary>
        /// Send Audio Enhancement background noise removal has been disabled toast
        /// </summary>
        bool SendAudioBackgroundNoiseRemovalEnabledNotification();

        /// <summary>
        /// Gets full list of <see cref="SettingsItem" />.
        /// </summary>
        IReadOnlyList<SettingsItem> GetCompleteItemList();

        /// <summary>
        /// Adds a performance feed that might be sent to the Torritix Optimizer service.
        /// </summary>
        bool AddSamplePerformanceFeed();

        /// <summary>
        /// Adds a performance feed about missing audio driver.
        /// </summary>
        bool AddAudioMissingDriverPerformanceFeed();

        /// <summary>
        /// Just a method that requires API authentication.
        /// </summary>
        /// <param name="argument">Argument</param>
        int SecuredMethod(string argument);
    }

    /// <summary>
    /// Represents network types used by interface.Cellular/Ethernet/Wifi/Undefined
    /// </summary>
    internal enum NetworkType
    {
        /// <summary>
        /// Represents undefined network type.
        /// </summary>
        Undefined = 0,
        /// <summary>
        /// Represents cellular network type.
        /// </summary>
        Cellular = 1,
        /// <summary>
        /// Represents wifi network type.
        /// </summary>
        Wifi = 2,
        /// <summary>
        /// Represents ethernet network type.
        /// </summary>
        Ethernet = 3
    }
}
