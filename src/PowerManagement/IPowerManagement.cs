/*
 * Power-management contract covering battery information, health, properties and reports per
 * system index, charge-mode and advanced-charge settings, thermal tables, peak shift, screen time
 * and keyboard illumination. Most of the enums fix a byte or uint base with explicit values. The
 * setters report their outcome as an ErrorEnum rather than returning nothing. The [Flags] enums
 * give each option its own bit so that options can be combined.
 */
using Torritix.Enterprise.Client.Framework.Contract.PowerManagement;
using System;
using System.Collections.Generic;

namespace Torritix.Enterprise.Client.Framework.Contract.PowerManagement
{
    /// <summary>
    /// On this byte base, Unknown takes 255, the largest byte, which keeps it apart from the status
    /// codes 0 to 2.
    /// </summary>
    public enum AcLineStatusEnum : byte
    {
        OffLine = 0,
        OnLine = 1,
        OnBackupPower = 2,
        Unknown = 255
    }

    /// <summary>
    /// Modes 0 to 7 are numbered in order; Unknown is 255, as in the other byte enums here.
    /// </summary>
    public enum BatteryChargeModeEnum : byte
    {
        Reserved = 0,
        StandardCharge = 1,
        ExpressCharge = 2,
        PredominatelyAcUse = 3,
        Auto = 4,
        Custom = 5,
        PermanentLongLife = 6,
        AdvancedCharge = 7,
        Unknown = 255
    }

    public enum BatteryChargeStatusEnum : uint
    {
        NotPresent = 0,
        Discharging = 1,
        Idle = 2,
        Charging = 3
    }

    public enum BatteryChargeTimeUnitEnum : byte
    {
        Seconds = 0,
        Minutes = 1
    }

    public enum BatteryFailureCodeEnum : byte
    {
        NoFailure = 0,
        FuseBlown = 1,
        CellImbalance = 2,
        OverVoltage = 3,
        FetInoperative = 4,
        CommunicationError = 5,
        NonTorritixApprovedBattery = 6
    }

    /// <summary>
    /// Values run from ReplacementNeeded (0) up to Normal (3), so Caution2 (1) ranks below Caution1
    /// (2). Unknown is 255.
    /// </summary>
    public enum BatteryHealthEnum : byte
    {
        ReplacementNeeded = 0,
        Caution2 = 1,
        Caution1 = 2,
        Normal = 3,
        Unknown = 255
    }

    public enum BatteryLocationEnum : byte
    {
        Primary = 0,
        BatterySlice = 1,
        ModuleBay = 2,
        Unknown = 255
    }

    public enum BatteryStatusEnum : byte
    {
        High = 0,
        Low = 1,
        Critical = 2,
        Charging = 3,
        Unknown = 255
    }

    /// <summary>
    /// Here Unknown is 0, not 255 as in the byte enums above.
    /// </summary>
    public enum BluetoothLeDeviceChargeStateEnum : byte
    {
        Unknown = 0,
        NotChargeable = 1,
        NotCharging = 2,
        Charging = 3
    }

    /// <summary>
    /// Small codes sit beside values near uint.MaxValue. 0xFFFFFFFF is the bit pattern of -1 as a
    /// signed 32-bit int, and 0xFFFFFFFE, 0xFFFFFFFD, 0xFFFFFFFB and 0xFFFFFFFA are -2, -3, -5 and
    /// -6. A signed result cast to this enum therefore lands on those members. Unknown is 256 and
    /// does not fit in a byte.
    /// </summary>
    public enum ErrorEnum : uint
    {
        NoError = 0,
        InvalidService = 1,
        ChargingModeNotSupported = 251,
        InvalidInterfaceBuffer = 252,
        NullInterfaceBuffer = 253,
        InvalidBatteryNumber = 254,
        MemoryAllocationError = 255,
        Unknown = 256,
        SmbiosTokenNotFound = 257,
        InterfaceBufferTooSmall = 0xFFFFFFFA,
        InterfaceBufferFormatError = 0xFFFFFFFB,
        InterfaceNotExecuted = 0xFFFFFFFD,
        InterfaceFunctionNotSupported = 0xFFFFFFFE,
        InterfaceError = 0xFFFFFFFF
    }

    /// <summary>
    /// This is not a flags enum, so exactly one failure mode is reported at a time.
    /// </summary>
    public enum FanFailureModesEnum : uint
    {
        None = 0,
        CatastrophicFanFailure = 1,
        MinimalFanFailure = 2
    }

    public enum KeyboardIlluminationCurrentModeUnits : uint
    {
        Seconds,
        Minutes,
        Hours,
        Days
    }

    /// <summary>
    /// Flags on a ushort: each mode takes one bit, and bits 9 to 15 are the Reserved members. For
    /// example, AlwaysOn | AutoInput is 0x12. Unknown (0) means no bit is set.
    /// </summary>
    [Flags]
    public enum KeyboardIlluminationModes : ushort
    {
        Unknown = 0,
        AlwaysOff = 1,
        AlwaysOn = 2,
        AutoAls = 4,
        AutoAlsInput = 8,
        AutoInput = 0x10,
        ActivityBased25Percent = 0x20,
        ActivityBased50Percent = 0x40,
        ActivityBased75Percent = 0x80,
        ActivityBased100Percent = 0x100,
        Reserved9 = 0x200,
        Reserved10 = 0x400,
        Reserved11 = 0x800,
        Reserved12 = 0x1000,
        Reserved13 = 0x2000,
        Reserved14 = 0x4000,
        Reserved15 = 0x8000
    }

    /// <summary>
    /// Each unit is its own bit, so Seconds | Minutes is 3 and can name more than one unit at once.
    /// </summary>
    [Flags]
    public enum KeyboardIlluminationTimeoutUnits : uint
    {
        Unknown = 0,
        Seconds = 1,
        Minutes = 2,
        Hours = 4,
        Days = 8
    }

    /// <summary>
    /// Each trigger is one bit, so AnyKeystroke | Touchpad is 3.
    /// </summary>
    [Flags]
    public enum KeyboardIlluminationTriggers : uint
    {
        Unknown = 0,
        AnyKeystroke = 1,
        Touchpad = 2,
        PointingStick = 4,
        AnyMouse = 8
    }

    public enum KeyboardIlluminationType : uint
    {
        Reserved = 0,
        Tasklight = 1,
        Backlight = 2,
        FutureUse = 0xFF
    }

    /// <summary>
    /// The stored values are 0 to 3, not minutes. Multiplying by 15 gives the minutes each name
    /// states, for example FortyFive = 3 gives 45.
    /// </summary>
    public enum MinutesEnum : byte
    {
        Zero = 0,
        Fifteen = 1,
        Thirty = 2,
        FortyFive = 3
    }

    /// <summary>
    /// Thermal modes are bits: Cool | Quiet is 6, and None (0) is the empty set.
    /// </summary>
    [Flags]
    public enum ThermalModeEnum : uint
    {
        None = 0,
        Optimized = 1,
        Cool = 2,
        Quiet = 4,
        Ultra = 8
    }

    public interface IPowerManagement : IContract
    {
        IList<BatteryInformation> GetAllBatteryInformation();
        /// <summary>
        /// GetBatteryHealthInformation, GetBatteryProperty and GetBatteryReport each pick a battery
        /// by an int systemIndex.
        /// </summary>
        BatteryHealth GetBatteryHealthInformation(int systemIndex);
        BatteryProperty GetBatteryProperty(int systemIndex);
        BatteryReport GetBatteryReport(int systemIndex);
        bool IsSystemPluggedIn();
        ErrorEnum EnableAdvancedCharge(bool enabled);
        ErrorEnum SetBatteryAdvancedChargeMode(AdvancedChargeMode advancedChargeMode);
        /// <summary>
        /// Here systemIndex comes last. In SetBatteryCustomChargingMode it comes first, followed by
        /// the start and stop limits as plain ints.
        /// </summary>
        ErrorEnum SetBatteryChargingMode(BatteryChargeModeEnum mode, int systemIndex);
        ErrorEnum SetBatteryCustomChargingMode(int systemIndex, int startChargingLimit, int stopChargingLimit);
        ThermalTables GetUsttInformation();
        /// <summary>
        /// Both arguments are ThermalModeEnum flag values, and the result comes back as an
        /// ErrorEnum.
        /// </summary>
        ErrorEnum SetUsttInformation(ThermalModeEnum newValue, ThermalModeEnum aacValue);
        PeakShift GetPeakShiftInformation();
        ErrorEnum SetPeakShiftInformation(PeakShift newValue);
        IList<ScreenTimeStatistic> GetScreenTimeStatistics(int durationInDays);
        KeyboardIlluminationFeatureInformation GetKeyboardIlluminationFeatureInformation();
        KeyboardIlluminationCurrentState GetKeyboardIlluminationCurrentState();
    }
}
