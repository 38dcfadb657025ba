using System.Collections.Generic;
using System.Runtime.Serialization;
using Torritix.Enterprise.Client.Framework.Contract.PowerManagement;

namespace Torritix.Enterprise.Client.Framework.Contract.SystemPowerConfiguration
{
    /// <summary>
    /// Battery information
    /// </summary>
    [DataContract(Name = "BatteryInfo")]
    public class BatteryInfo
    {
        /// <summary>
        /// Gets or sets the percent that is currently charged on the battery
        /// </summary>
        [DataMember(Name = "ChargeLevel")]
        public int ChargeLevel { get; set; }

        /// <summary>
        /// Gets or sets the estimated time until the battery drains and the system turns off.
        /// </summary>
        [DataMember(Name = "EstimatedRemainTime")]
        public int EstimatedRemainTime { get; set; }

        /// <summary>
        /// Gets or sets the rate that the battery is discharging. The number is the percentage of the battery charge being used.
        /// </summary>
        [DataMember(Name = "ChargeRate")]
        public int ChargeRate { get; set; }

        /// <summary>
        /// Gets or sets the flag indicte this system is plugged in or not
        /// </summary>
        [DataMember(Name = "IsPluggedIn")]
        public bool IsPluggedIn { get; set; } = false;

        /// <summary>
        /// Gets or sets the battery charging status
        /// </summary>
        [DataMember(Name = "ChargingStatus")]
        public BatteryChargeStatusEnum ChargingStatus { get; set; }

        /// <summary>
        /// Gets or sets the health state of the battery
        /// </summary>
        [DataMember(Name = "Health")]
        public BatteryHealthState Health { get; set; }

        /// <summary>
        /// Gets the list of current battery's available charge modes
        /// </summary>
        [DataMember(Name = "AvailableChargeModes")]
        public List<BatteryChargeMode> AvailableChargeModes { get; set; }

        /// <summary>
        /// Gets or sets the type value of the battery charge mode
        /// </summary>
        [DataMember(Name = "CurrentChargeMode")]
        public BatteryChargeMode CurrentChargeMode { get; set; } = BatteryChargeMode.ChargeModeUnknown;

        /// <summary>
        /// Gets or sets current battery charge mode state
        /// </summary>
        [DataMember(Name = "ChargeModeModifyState")]
        public BatteryChargeModeModifyFlag ChargeModeModifyState { get; set; }

        /// <summary>
        /// Gets or sets CustomChargeModeSettings
        /// </summary>
        [DataMember(Name = "CustomChargeModeSettings")]
        public CustomChargeModeSettings CustomChargeModeSettings { get; set; }

        /// <summary>
        /// Gets or sets battery type
        /// </summary>
        [DataMember(Name = "Type")]
        public BatteryType Type { get; set; }

        /// <summary>
        /// Gets the location of the battery
        /// </summary>
        [DataMember(Name = "Location")]
        public BatteryLocationEnum Location { get; set; }

        /// <summary>
        /// Gets the manufacturer of the battery
        /// </summary>
        [DataMember(Name = "Manufacturer")]
        public string Manufacturer { get; set; }

        /// <summary>
        /// Gets the flag indicate this is a Torritix battery or not
        /// </summary>
        [DataMember(Name = "IsTorritix")]
        public bool IsTorritix { get; set; }

        /// <summary>
        /// Gets the serial number of the battery
        /// </summary>
        [DataMember(Name = "SerialNumber")]
        public string SerialNumber { get; set; }

        /// <summary>
        /// Gets the Piece Part ID of the battery
        /// </summary>
        [DataMember(Name = "PiecePartId")]
        public string PiecePartId { get; set; }

        /// <summary>
        /// The list is created here so the info always starts with an empty list. Deserialization
        /// that skips constructors will not run this.
        /// </summary>
        public BatteryInfo() => AvailableChargeModes = new List<BatteryChargeMode>();
    }
}
