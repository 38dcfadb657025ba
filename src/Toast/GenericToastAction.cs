namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// Represents <see cref="string"/> that can be launched.
    /// </summary>
    public enum GenericToastAction
    {
        /// <summary>
        /// For reboot
        /// </summary>
        RestartNow,

        /// <summary>
        /// Not enabled now
        /// </summary>
        RestartLater,

        /// <summary>
        ///  For suppressions with "Suppression" option
        /// </summary>
        Suppression,

        /// <summary>
        ///  For FIDA proximity launch
        /// </summary>
        LaunchProximityExternalMonitorUiSetting,

        /// <summary>
        /// For DPE report launch
        /// </summary>
        LaunchAnalysisWorkloadReport,

        /// <summary>
        /// For System analysis report launch
        /// </summary>
        LaunchSystemAnalysisReport,

        /// <summary>
        /// DON onboarding launch for App Onboarding
        /// </summary>
        LaunchOnBoarding,

        /// <summary>
        /// For discoverability find out more click
        /// </summary>
        DiscoverabilityFindOutMore,

        /// <summary>
        /// For discoverability dismiss
        /// </summary>
        DiscoverabilityRemindMeLater,

        /// <summary>
        /// WAL enablement awareness, to gt WAL page
        /// </summary>
        WalEnablementAwareness
    }
}
