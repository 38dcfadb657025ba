/*
 * Enums for proximity sensing, onlooker detection, walk-away lock snooze and network notification,
 * each member carrying a Description text that reflection can read. Values are set explicitly, so
 * reordering members does not change the numbers they convert to.
 */
using System.ComponentModel;

namespace Torritix.Enterprise.Client.Framework.Contract.ProximitySensor
{
    /// <summary>
    /// Network connection notification modes.
    /// </summary>
    public enum NBCPNotificationMode
    {
        /// <summary>
        /// Being 0, this is what default(NBCPNotificationMode) and an unset field of this type
        /// hold.
        /// </summary>
        [Description("Default value : only notify when new network is connected")]
        OnlyNew = 0,

        [Description("Notify whenever network connection changed")]
        All = 1
    }

    /// <summary>
    /// Onlooker screen effects.
    /// </summary>
    public enum ODScreenEffect
    {
        /// <summary>
        /// Texturize is 0 and so is the default of this type; NoEffect is 2, not 0.
        /// </summary>
        [Description("Setting Onlooker screen effect to texturize")]
        Texturize = 0,

        [Description("Setting Onlooker screen effect to safescreen")]
        SafeScreen = 1,

        [Description("Setting Onlooker screen effect to noeffect")]
        NoEffect = 2
    }

    /// <summary>
    /// Onlooker detection snooze timers in minutes.
    /// </summary>
    public enum ODSnoozeTimers
    {
        /// <summary>
        /// Each value is its own minute count, so (int)ODSnoozeTimers.Minutes60 gives 60 with no
        /// lookup. There is no 0 member, so default(ODSnoozeTimers) is not a named value.
        /// </summary>
        [Description("Setting OD snooze timer to 30 minutes")]
        Minutes30 = 30,

        [Description("Setting OD snooze timer to 60 minutes")]
        Minutes60 = 60,

        [Description("Setting OD snooze timer to 90 minutes")]
        Minutes90 = 90,

        [Description("Setting OD snooze timer to 120 minutes")]
        Minutes120 = 120
    }

    /// <summary>
    /// Onlooker event types.
    /// </summary>
    public enum OnLookerEventType
    {
        /// <summary>
        /// Values 0 to 2 follow the order listed, so First is the default of this type.
        /// </summary>
        [Description("First onlooker event")]
        First = 0,

        [Description("Single onlooker event(Difference between consecutive events are greater than 5 minutes)")]
        Single = 1,

        [Description("Frequent onlooker event(Difference between consecutive events are less than 5 minutes)")]
        Frequent = 2
    }

    /// <summary>
    /// Platform types.
    /// </summary>
    public enum PlatformType
    {
        [Description("Whiskey Lake Platform")]
        WHLU = 0,

        [Description("Comet Lake Platform (U-Type)")]
        CMLU = 1,

        [Description("Comet Lake Platform (H-Type)")]
        CMLH = 2,

        [Description("Tiger Lake Platform")]
        TGL = 3,

        [Description("Alder Lake Platform")]
        ADL = 4,

        /// <summary>
        /// Others is 5, after the five named platforms.
        /// </summary>
        [Description("Others")]
        Others = 5
    }

    /// <summary>
    /// Proximity sensor categories.
    /// </summary>
    public enum SensorCategory
    {
        /// <summary>
        /// Unlike SensorType, the "none" case here is 3, so default(SensorCategory) is Internal
        /// rather than None.
        /// </summary>
        [Description("Only internal proximity sensors available")]
        Internal = 0,

        [Description("Only external proximity sensors available")]
        External = 1,

        [Description("Both internal and external proximity sensors available")]
        InternalExternal = 2,

        [Description("Proximity sensors are not available")]
        None = 3
    }

    /// <summary>
    /// Sensor types.
    /// </summary>
    public enum SensorType
    {
        /// <summary>
        /// None is 0, so default(SensorType) means no sensor; the numbers are sequential and the
        /// enum is not marked [Flags].
        /// </summary>
        [Description("No sensor")]
        None = 0,

        [Description("Time of Flight sensor")]
        ToF = 1,

        [Description("Vision based sensor")]
        Vision = 2,

        [Description("Combination of Time of Flight and Vision based sensors")]
        ToFVision = 3
    }

    /// <summary>
    /// Sensing service types.
    /// </summary>
    public enum ServiceType
    {
        /// <summary>
        /// IUAS is 0, so it is the default of this type.
        /// </summary>
        [Description("Intel(R) User Awareness Service")]
        IUAS = 0,

        [Description("Intel Context Sensing Service")]
        ICSS = 1,

        [Description("Intel Context Sensing Technology")]
        ICST = 2
    }

    /// <summary>
    /// Walk away lock snooze timers in minutes.
    /// </summary>
    public enum SnoozeTimers
    {
        /// <summary>
        /// Minutes0 is the zero value, so default(SnoozeTimers) disables the snooze. The others are
        /// minute counts, e.g. Minutes120 casts to 120.
        /// </summary>
        [Description("Disabling the WAL Snooze")]
        Minutes0 = 0,

        [Description("Setting WAL snooze timer to 30 minutes")]
        Minutes30 = 30,

        [Description("Setting WAL snooze timer to 60 minutes")]
        Minutes60 = 60,

        [Description("Setting WAL snooze timer to 90 minutes")]
        Minutes90 = 90,

        [Description("Setting WAL snooze timer to 120 minutes")]
        Minutes120 = 120
    }
}
