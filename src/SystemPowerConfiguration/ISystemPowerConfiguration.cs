using Torritix.Enterprise.Client.Framework.Contract.PowerManagement;
using System;
using System.Collections.Generic;

namespace Torritix.Enterprise.Client.Framework.Contract.SystemPowerConfiguration
{
    /// <summary>
    /// Different battery charge modes.
    /// </summary>
    public enum BatteryChargeMode
    {
        /// <summary>
        /// unknown battery charge mode
        /// --------------------------------------------
        /// -- Changes are applied Immediately;        |
        /// -- Setting may be modified;                |
        /// -- No enhanced charging features;          |
        /// -- Setting is not user selectable in BIOS. |
        /// --------------------------------------------
        /// </summary>
        ChargeModeUnknown = 0xFF,

        /// <summary>
        /// Standard charge mode
        /// --------------------------------------------
        /// -- Changes are applied Immediately;        |
        /// -- Setting may be modified;                |
        /// -- No enhanced charging features;          |
        /// -- User Selectable in BIOS.                |
        /// --------------------------------------------
        /// </summary>
        Standard = 1,

        /// <summary>
        /// Express charge mode
        /// --------------------------------------------
        /// -- Changes are applied Immediately;        |
        /// -- Setting may be modified;                |
        /// -- Option to charge battery 80% faster;    |
        /// -- User Selectable in BIOS.                |
        /// --------------------------------------------
        /// </summary>
        ExpressCharge = 2,

        /// <summary>
        /// Primarily AC Use charge mode 
        /// --------------------------------------------
        /// -- Changes are applied Immediately;        |
        /// -- Setting may be modified;                |
        /// -- Option to maximize battery health;      |
        /// -- User Selectable in BIOS.                |
        /// --------------------------------------------
        /// </summary>
        PrimarilyAC = 3,

        /// <summary>
        /// Adaptive charge mode
        /// --------------------------------------------
        /// -- Changes are applied Immediately;        |
        /// -- Setting may be modified;                |
        /// -- Learns battery Usage and dynamically    |
        /// -- adjusts charging (optional) to maximize |
        /// -- battery health;                         |
        /// -- User Selectable in BIOS.                |
        /// --------------------------------------------
        /// </summary>
        Adaptive = 4,

        /// <summary>
        /// Custom charge mode (unsupported in BIOS)
        /// --------------------------------------------
        /// -- Changes are applied Immediately;        |
        /// -- Setting may be modified;                |
        /// -- User configurable charge start and      |
        /// -- charge stop values are available;       |
        /// -- User Selectable in BIOS.                |
        /// --------------------------------------------
        /// </summary>
        Custom = 5,

        /// <summary>
        /// Long life warranty battery charge mode customized battery control custom charge 
        /// --------------------------------------------
        /// -- Changes are applied Immediately;        |
        /// -- Setting may be modified;                |
        /// -- Option to maximize battery health       |
        /// -- of 3 warranty batteries by charging to  |
        /// -- 75% and specifically engineered to     |
        /// -- extend battery life;                    |
        /// -- User Selectable in BIOS.                |
        /// --------------------------------------------
        /// </summary>
        LongLifeWarranty = 6,
        
        /// <summary>
        /// Advanced charge base on user usage link to teams/zoom app activities
        /// </summary>
        Advanced = 7,
    };

    /// <summary>
    /// Battery charge mode modify flags.
    /// </summary>
    public enum BatteryChargeModeModifyFlag
    {
        /// <summary>
        /// cant modifier due to Customized Battery Control setting not supported
        /// </summary>
        CantModifyNotSupported = 0,

        /// <summary>
        /// can modify
        /// </summary>
        CanModify = 1,

        /// <summary>
        /// cant modify due to able to modify but battery is a warranty battery so will not change
        /// </summary>
        CantModifyWarrantyBattery = 2,

        /// <summary>
        /// cant modify due to setting policied 
        /// </summary>
        CantModifyPolicySetting = 3,

        /// <summary>
        /// cant modify due to advanced charge is active so cant switch between ON/OFF
        /// </summary>
        CantModifyAdvancedChargeActive = 4
    };

    /// <summary>
    /// Battery Health States
    /// </summary>
    public enum BatteryHealthState
    {
        /// <summary>
        /// unknown battery health state
        /// </summary>
        StateUnknown = 0,

        /// <summary>
        /// battery error
        /// </summary>
        Error = 1,

        /// <summary>
        /// battery poor
        /// </summary>
        Poor = 2,

        /// <summary>
        ///  battery fair
        /// </summary>
        Fair = 3,

        /// <summary>
        /// battery good
        /// </summary>
        Good = 4,

        /// <summary>
        /// battery excellent
        /// </summary>
        Excellent = 5
    };

    /// <summary>
    /// Battery Type
    /// </summary>
    public enum BatteryType
    {
        /// <summary>
        /// battery warranty info is not listed
        /// </summary>
        UnknownTypeBattery = 0,

        /// <summary>
        /// standard battery warranty
        /// </summary>
        StandardTypeBattery = 1,

        /// <summary>
        /// enhanced battery warranty
        /// </summary>
        EnhancedTypeBattery = 2,

        /// <summary>
        /// battery covered by limited 3 year warranty
        /// </summary>
        Warranty3yrTypeBattery = 3
    };

    /// <summary>
    /// Exposes the services as they relate to power management.
    /// </summary>
    public interface ISystemPowerConfiguration : IContract
    {
        /// <summary>
        /// Gets the peak shift state and settings.
        /// </summary>
        /// <returns>Peak shift settings.</returns>
        PeakShift GetPeakShiftInformation();

        /// <summary>
        /// Sets the peak shift state and/or settings.
        /// </summary>
        /// <returns>Error result.</returns>
        ErrorEnum SetPeakShiftInformation(PeakShift peakshift);

        /// <summary>
        /// Gets the battery information.
        /// </summary>
        [Obsolete("Please use GetAllBatteryInfo instead")]
        BatteryInfo GetBatteryInfo();

        /// <summary>
        /// Gets the battery information, including external battery pack.
        /// </summary>
         IList<BatteryInfo> GetAllBatteryInfo();

        /// <summary>
        /// Sets the battery custom charge setting.
        /// </summary>
        /// <param name="customSetting">Battery charge values to set.</param>
        /// <returns>Error Result.</returns>
        ErrorEnum SetBatteryCustomChargeMode(CustomChargeModeSettings customSetting);

        /// <summary>
        /// Gets the fan failure modes.
        /// </summary>
        FanFailureModesEnum GetFanFailureMode();

        /// <summary>
        /// Gets the advanced charge information.
        /// </summary>
        /// <returns>The Advanced Charge Object.</returns>
        AdvancedCharge GetAdvancedChargeInformation();

        /// <summary>
        /// Sets the advanced charge information.
        /// </summary>
        /// <param name="advancedCharge">Advanced charge settings to set.</param>
        /// <returns>Error Result.</returns>
        ErrorEnum SetAdvancedChargeInformation(AdvancedCharge advancedCharge);

        /// <summary>
        /// Restore to default disabled BIOS Alerts
        /// </summary>
        /// <param name="exceptionFriendlyNames">List of BIOS Friendly Name whose alert should not be restored</param>
        bool RestoreBIOSAlerts(List<string> exceptionFriendlyNames = null);

        /// <summary>
        /// Prevent BIOS From Raising An Alert
        /// </summary>
        /// <param name="friendlyName">the friendlyname of the bios alert</param>
        bool HideBIOSAlert(string friendlyName);

        /// <summary>
        /// Get the List of BIOS Friendly names for which alert has been disabled
        /// </summary>
        List<string> GetAllDisabledBIOSAlerts();
    }
}
