namespace Torritix.Enterprise.Client.Framework.Contract.CollaborationTouchpad;

/// <summary>
/// This enum defines the result of initializing Collaboration Touchpad.
/// </summary>
public enum InitializeResult
{
    /// <summary>
    /// UnKnown
    /// </summary>
    UnKnown,

    /// <summary>
    /// Initialize successfully.
    /// </summary>
    Succeeded,

    /// <summary>
    /// There is no CTP device detected on current platform
    /// </summary>
    NoCollaborationTouchpad,

    /// <summary>
    /// Open hid device exclusive failed.
    /// </summary>
    OpenDeviceExclusiveModeFailed,

    /// <summary>
    /// Bios is disabled that zoom can't turn on the led.
    /// </summary>
    BiosDisabled
}

/// <summary>
/// This enum defines the state of Collaboration Touchpad. The state indicates the overall operational status of CTP
/// </summary>
public enum State
{
    /// <summary>
    /// Being determined as unknown state.
    /// </summary>
    Unknown,

    /// <summary>
    /// Having a VoIP active call and CTP is available unconditionally.
    /// </summary>
    Activated,

    /// <summary>
    /// mulitiple voip sessions found
    /// </summary>
    Deactivated_Multiple_Voip_Sessions,

    /// <summary>
    /// User disables CTP through CTP GUI page, or there is no active VoIP call.
    /// </summary>
    Deactivated_No_Active_Voip_Session,

    /// <summary>
    /// user switches off Swipe but not Off
    /// </summary>
    Deactivated_Swipe_Off_Temporarily,

    /// <summary>
    ///  Notes: Temporarily turn off CTP - when user switch back to clamshell mode, CTP would resume operation.
    /// </summary>
    Deactivated_TabletMode_Off_Temporarily,

    /// <summary>
    /// There isno Voip Session
    /// </summary>
    Deactivated_No_Voip_Session,
}

/// <summary>
/// This enum defines the CTP LED brightness.
/// </summary>
public enum LedBrightnessLevel
{
    /// <summary>
    /// The LED is off.
    /// </summary>
    Off,

    /// <summary>
    /// The LED brightness level is low.
    /// </summary>
    Low,

    /// <summary>
    /// The LED brightness level is medium. This is default level.
    /// </summary>
    Medium,

    /// <summary>
    /// The LED brightness is high.
    /// </summary>
    High,

    /// <summary>
    /// The LED brightness is full.
    /// </summary>
    Full
}

/// <summary>
///ICollaborationTouchpad
/// </summary>
public interface ICollaborationTouchpad : IContract
{
    /// <summary>
    /// Get current state information
    /// </summary>
    /// <returns>the value of enum state indicates the current state</returns>
    State GetCurrentState();

    /// <summary>
    /// Support bidirection swipe
    /// </summary>
    bool IsSupportBiDirectionSwipe();
   
    /// <summary>
    /// IsCTPPresent
    /// </summary>
    /// <returns></returns>
    bool IsCTPPresent();
   
    /// <summary>
    /// SetCtpGuiPageLaunched
    /// </summary>
    void SetCtpGuiPageLaunched();
}
