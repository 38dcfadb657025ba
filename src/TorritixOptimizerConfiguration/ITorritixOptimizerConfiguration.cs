/*
 * Configuration contract for the optimizer GUI. It covers onboarding and first-launch flags,
 * starting a timer for a type and id with a duration, handling a toast ActionInfo, and asking
 * whether a quiet period is in effect. The enums give displayable elements, products, banners,
 * suggestions and URLs fixed numeric ids.
 */
namespace Torritix.Enterprise.Client.Framework.Contract.TorritixOptimizerConfiguration
{
    /// <summary>
    /// Active is 0, so it is also the default of an uninitialized field.
    /// </summary>
    public enum DisplayableElementStatus
    {
        Active = 0,
        Inactive = 1,
        Disabled = 2
    }

    public enum DisplayableElementType
    {
        Suggestions = 0,
        StickyBanners = 1,
        Urls = 2
    }

    public interface ITorritixOptimizerConfiguration : IContract
    {
        void SetGUIOnboardingComplete(bool value);

        bool GetGUIOnboardingComplete();

        void SetGUIFirstLaunchedFlag(bool value);

        bool GetGUIFirstLaunchedFlag();

        /// <summary>
        /// type and id are plain strings here, not the enums in this file. overwrite defaults to
        /// false.
        /// </summary>
        void StartSSBTimer(string type, string id, int duration, bool overwrite = false);
        bool ActionTriggered(Torritix.Enterprise.Client.Framework.Contract.Toast.ActionInfo actionInfo);

        bool IsInQuietPeriod();
    }

    /// <summary>
    /// None (0) is the default; the products take 1 and 2.
    /// </summary>
    public enum ProductName
    {
        None = 0,

        TorritixOptimizer = 1,
        MyTorritix = 2
    }

    /// <summary>
    /// Ids are explicit and run without gaps from 0 to 15, so adding members does not shift
    /// existing numbers.
    /// </summary>
    public enum StickyBannerId
    {
        AudioDriver = 0,
        PowerPersona = 1,
        PresenceDetectionAccuracy = 2,
        NonCvfWalHint = 3,
        NetworkAutomaticNetworkSwitching = 4,
        PresenceDetectionExternalSensor = 5,
        CollaborationTemporaryOff = 6,
        CollaborationTabletMode = 7,
        ThermalManagementFanFailure = 8,
        BatteryHealthPoorReminder = 9,
        BatteryHealthUnknownReminder = 10,
        CollaborationZoomOutOfDate = 11,
        CollaborationTeamsPairing = 12,
        CollaborationTeamsPairBlock = 13,
        CollaborationTeamsDisconnect = 14,
        CollaborationVoipErrBanner = 15
    }

    /// <summary>
    /// Suggestion ids are likewise explicit, running from 0 to 15.
    /// </summary>
    public enum SuggestionId
    {
        AppPerformanceDischarge = 0,
        AudioLearnAudioSettings = 1,
        AnalyticsReportUtilization = 2,
        NetworkExploreFeature = 3,
        PrivacyEnableSafeScreen = 4,
        PrivacyMicrophoneAndCamera = 5,
        GainsWeeklyNewReportGenerated = 6,
        PresenceDetectionToFOnly = 7,
        PresenceDetectionToFVisionAndVisionOnly = 8,
        PowerSuggestion = 9,
        PrivacyMicrophone = 10,
        PrivacyCamera = 11,
        PowerBatteryInfo = 12,
        AudioVoiceIsolation = 13,
        HapticTouchpadSettings = 14,
        NetworkBasedContextualPrivacy = 15
    }

    /// <summary>
    /// AudioDriverUrl is the only member, with value 0.
    /// </summary>
    public enum UrlId
    {
        AudioDriverUrl = 0,
    }
}
