using System.Collections.Generic;

namespace Torritix.Enterprise.Client.Framework.Contract.VoipApps
{
    /// <summary>
    /// Button ID associated with a VoIP App operation.
    /// </summary>
    public enum ButtonID
    {
        /// <summary>
        /// The camera button.
        /// </summary>
        Camera,
        /// <summary>
        /// The audio button.
        /// </summary>
        Audio,
        /// <summary>
        /// The chat button.
        /// </summary>
        Chat,
        /// <summary>
        /// The share button.
        /// </summary>
        Share
    }

    /// <summary>
    /// Contract representing Torritix VoIP App operations.
    /// </summary>
    public interface IVoipApps : IContract
    {
        /// <summary>
        /// Instructs Torritix Optimizer's VoIP Apps plugin to sync-up with its child 
        /// plugins and their applications at the time of its service startup.
        /// </summary>
        /// <remarks>And It starts telemetry event stream at that time</remarks>
        bool Initialize();

        /// <summary>
        /// uninitialize voip apps plugin
        /// </summary>
        bool UnInitialize();

        /// <summary>
        /// Turns a button on our off for the meeting state of a VoIP session.
        /// Zoom only supports turning on the video button and seting the audio local mute state
        /// and retains the values/states at the backend for the rest of the operations.
        /// If any of the values are not set, then the underlying form will be used.
        /// Camera (Video) Button - false (retains the backend value), true (Zoom handles adapter configuration)
        /// Share Button - false (Torritix Optimizer adapter handles de-activation), true (Zoom reverts back the last shared state which is set by Zoom)
        /// Audio Button - ignored (mute button logic overrides this)
        /// </summary>
        /// <param name="buttonId">The id of the button.</param>
        /// <param name="buttonOn">Indicates whether the controls should be on/enabled or off/disabled.</param>
        /// <param name="onlyActiveApp">Indicates whether the operation should occur only on the current active app.</param>
        /// <param name="TelemetryProvider">for possible telemetry event application count purpose, specify which app initially sends this request</param>
        /// <returns>A collection of apps and their results from the button toggle operation. If no VoIP
        /// sessions exist, an empty collection is returned if <paramref name="onlyActiveApp"/> is true,
        /// otherwise the App and Result are null.</returns>
        IReadOnlyDictionary<VoipAppProvider, bool> SetButtonOn(ButtonID buttonId, bool buttonOn, bool onlyActiveApp = true ,string TelemetryProvider = "");

        /// <summary>
        /// Gets the current state of the button.
        /// </summary>
        /// <param name="buttonId">The id of the button.</param>
        /// <param name="onlyActiveApp">Indicates whether the operation should occur only on the current active app.</param>
        /// <returns>A collection of apps and the state of the button for that application. If no VoIP sessions
        /// exist, an empty collection is returned if <paramref name="onlyActiveApp"/> is true, otherwise
        /// the App and Result are null.</returns>
        IReadOnlyDictionary<VoipAppProvider, bool> GetButtonOn(ButtonID buttonId, bool onlyActiveApp = true);

        /// <summary>
        /// Gets the current state of the meeting.
        /// </summary>
        MeetingState GetMeetingState();

        /// <summary>
        /// Gets the current state of the buttons.
        /// </summary>
        IReadOnlyDictionary<ButtonID, ButtonState> GetButtonsState();

        /// <summary>
        /// Indicates whether Zoom is available.
        /// </summary>
        bool IsVoipAppsAvailable();

        /// <summary>
        /// Gets the current state of app.
        /// </summary>
        IReadOnlyDictionary<VoipAppProvider, VoipAppState> GetVoipAppState();

        /// <summary>
        /// to resume the communication to Torritix optimizer and voipapp plugins, if there is a block case
        /// </summary>
        bool SyncUpVoipAppState();
    }

    /// <summary>
    /// The meeting state.
    /// </summary>
    public enum MeetingState
    {
        /// <summary>
        /// Single VoIP session running, paired with Torritix Optimizer.
        /// </summary>
        Paired_Single_Voip_Session,

        /// <summary>
        /// Single VoIP session running, but NOT paired with Torritix Optimizer.
        /// </summary>
        UnPaired_Single_Voip_Session,

        /// <summary>
        /// Multiple VoIP sessions running.
        /// </summary>
        Multiple_Voip_Sessions,

        /// <summary>
        /// No active VoIP session.
        /// </summary>
        No_Active_Voip_Session,

        /// <summary>
        /// No VoIP session running.
        /// </summary>
        No_Voip_Session
    }

    /// <summary>
    /// False, at -1, is separate from Off, at 0. Code that treats any value other than On as off
    /// merges the two, and a default value of this type is Off, not False.
    /// </summary>
    public enum ToggleButtonState
    {
        False = -1,
        Off = 0,
        On = 1
    }

    /// <summary>
    /// Voip App provider
    /// </summary>
    public enum VoipAppProvider
    {
        /// <summary>
        /// These values are the keys of the results returned by SetButtonOn, GetButtonOn and
        /// GetVoipAppState. The order sets their numbers: Zoom 0, Teams 1, Webex 2.
        /// </summary>
        Zoom,
        Teams,
        Webex
    }

    /// <summary>
    /// VoIP application states to establish two-way communication with Torritix Optimizer.
    /// </summary>
    public enum VoipAppState
    {
        /// <summary>
        /// UnKnown is 0, so a default value reads as unknown. The later members count up from it:
        /// NotInstalled 1, Paired 5, PendingPair 7. Inserting a member in the middle renumbers
        /// every member after it.
        /// </summary>
        UnKnown = 0,
        NotInstalled,
        OutOfDate,
        DisConnected,
        UnPaired,
        Paired,
        Blocked,
        PendingPair
    }
}
