using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.DtpAdapter;

/// <summary>
/// Battery dynamic data class
/// </summary>
[Serializable]
[DataContract(Name = "BatteryDynamicData")] 
public class BatteryDynamicData
{
    #region DynamicData

    /// <summary>
    /// Current battery temperature in Kelvin
    /// </summary>
    [DataMember(Name = "TemperatureInKelvin")]
    public int? TemperatureInKelvin { get; set; }

    /// <summary>
    /// Actual voltage reading of the selected battery in mV
    /// </summary>
    [DataMember(Name = "VoltageInmV")]
    public int? VoltageInmV { get; set; }

    /// <summary>
    /// A negative number indicates discharge.  A positive number indicates charge.  Current is given in mA
    /// </summary>
    [DataMember(Name = "CurrentInmA")]
    public int? CurrentInmA { get; set; }

    /// <summary>
    /// Percentage of full charge.  Equal to 100 x (ReadBatteryRemainingCapacity / ReadBatteryFullChargeCapacity)
    /// </summary>
    [DataMember(Name = "CurrentChargePercentage")]
    public int? CurrentChargePercentage { get; set; }

    /// <summary>
    /// Remaining capacity in mAh. If exposed in WH, this is calculated with the last read battery voltage.
    /// </summary>    
    [DataMember(Name = "RemainingCapacityInmAh")]
    public int? RemainingCapacityInmAh { get; set; }

    /// <summary>
    /// Remaining capacity in mWh
    /// </summary>
    [DataMember(Name = "RemainingCapacityInmWh")]
    public int? RemainingCapacityInmWh { get; set; }

    /// <summary>
    /// Indicates the number of charge/discharge cycles have occurred in this battery
    /// </summary>
    [DataMember(Name = "CycleCount")]
    public int? CycleCount { get; set; }

    /// <summary>
    /// Indicates the current charge status
    /// </summary>
    [DataMember(Name = "ChargeStatus")]
    public PowerStatus ChargeStatus { get; set; }

    /// <summary>
    /// Status register value of battery
    /// </summary>
    [DataMember(Name = "Status")]
    public BatteryStatus Status { get; set; }

    #region AC1

    /// <summary>
    /// Manufacturer Access Code.
    /// </summary>
    [DataMember(Name = "ManufacturerAccessCode")]
    public uint? ManufacturerAccessCode { get; set; }

    /// <summary>
    /// Estimated full battery charge in mAh
    /// </summary>
    [DataMember(Name = "FullChargeCapacityInmAh")]
    public int? FullChargeCapacityInmAh { get; set; }

    /// <summary>
    /// Estimated full battery charge in mWh
    /// </summary>
    [DataMember(Name = "FullChargeCapacityInmWh")]
    public int? FullChargeCapacityInmWh { get; set; }

    /// <summary>
    /// The battery charging mode - whether it is in a normal, learn or conditioning mode, then what method (VOLTAGESPEED or CONVENTIONAL) is being used
    /// </summary>
    [DataMember(Name = "ChargingMode")]
    public ChargingModes ChargingMode { get; set; }

    /// <summary>
    /// The charge rate in mW
    /// </summary>
    [DataMember(Name = "ChargeRateInmW")]
    public int? ChargeRateInmW { get; set; }

    /// <summary>
    /// The discharge rate in mW
    /// </summary>
    [DataMember(Name = "DischargeRateInmW")]
    public int? DischargeRateInmW { get; set; }
    #endregion

    #endregion
}

/// <summary>
/// Bios event data class
/// </summary>
[Serializable]
[DataContract(Name = "BiosEventData")]
public class BiosEventData
{
    #region BiosEvent

    /// <summary>
    /// Raw AFW event
    /// </summary>
    [DataMember(Name = "RawData")]
    public byte[] RawData { get; set; }

    /// <summary>
    /// Timestamp of the event which is parsed from raw data
    /// </summary>
    [DataMember(Name = "Timestamp")]
    public DateTimeOffset? Timestamp { get; set; }

    /// <summary>
    /// Type of the event which is parsed from raw data
    /// </summary>
    [DataMember(Name = "Type")]
    public EventType Type { get; set; }

    #endregion
}

/// <summary>
/// Battery static data class
/// </summary>
[Serializable]
[DataContract(Name = "BatteryStaticData")] 
public class BatteryStaticData
{
    #region StaticData

    /// <summary>
    /// Text representation of the Battery Location
    /// </summary>
    [DataMember(Name = "LocationInText")]
    public string LocationInText { get; set; }

    /// <summary>
    /// Indicates battery location
    /// </summary>
    [DataMember(Name = "Location")]
    public BatteryLocation Location { get; set; }

    /// <summary>
    /// Indicates battery capabilities
    /// </summary>
    [DataMember(Name = "Capability")]
    public List<string> Capability { get; set; }

    /// <summary>
    /// Full charge capacity in mAh
    /// </summary>
    [DataMember(Name = "FullChargeCapacityInmAh")]
    public int? FullChargeCapacityInmAh { get; set; }

    /// <summary>
    /// Full charge capacity in mWh
    /// </summary>
    [DataMember(Name = "FullChargeCapacityInmWh")]
    public int? FullChargeCapacityInmWh { get; set; }

    /// <summary>
    /// Design capacity in mAh
    /// </summary>
    [DataMember(Name = "DesignCapacityInmAh")]
    public int? DesignCapacityInmAh { get; set; }

    /// <summary>
    /// Design capacity in mWh
    /// </summary>
    [DataMember(Name = "DesignCapacityInmWh")]
    public int? DesignCapacityInmWh { get; set; }

    /// <summary>
    /// Design voltage in mV
    /// </summary>
    [DataMember(Name = "DesignVoltageInmV")]
    public int? DesignVoltageInmV { get; set; }

    /// <summary>
    /// The battery's serial number
    /// </summary>
    [DataMember(Name = "SerialNumber")]
    public int? SerialNumber { get; set; }

    /// <summary>
    /// Battery Capability register value in decimal
    /// </summary>
    [DataMember(Name = "BattmanCapability")]
    public int? BattmanCapability { get; set; }

    /// <summary>
    /// Manufacture date of the battery
    /// </summary>
    [DataMember(Name = "ManufactureDate")]
    public DateTimeOffset? ManufactureDate { get; set; }

    /// <summary>
    /// Specification information register on the battery
    /// </summary>
    [DataMember(Name = "SpecificationInfo")]
    public uint? SpecificationInfo { get; set; }

    /// <summary>
    /// Version information of the battery from SpecificationInfo register. A version of 1.1 returns 1  A version of 1.0 returns 0
    /// </summary>
    [DataMember(Name = "Version")]
    public int? Version { get; set; }

    /// <summary>
    /// Revision information of the battery from SpecificationInfo register
    /// </summary>
    [DataMember(Name = "Revision")]
    public int? Revision { get; set; }

    /// <summary>
    /// The battery's manufacturer name
    /// </summary>
    [DataMember(Name = "Manufacturer")]
    public string Manufacturer { get; set; }

    /// <summary>
    /// Battery Name - user friendly name eg "Slice 3 Cell"
    /// </summary>
    [DataMember(Name = "Name")]
    public string Name { get; set; }
        
    /// <summary>
    /// The battery's chemistry
    /// </summary>
    [DataMember(Name = "Chemistry")]
    public string Chemistry { get; set; }

    /// <summary>
    /// Unique PPID/EPPID assigned to the battery
    /// </summary>
    [DataMember(Name = "Eppid")]
    public string Eppid { get; set; }

    /// <summary>
    /// The battery's description from the battery information
    /// </summary>
    [DataMember(Name = "Description")]
    public string Description { get; set; }

    #region AC1

    /// <summary>
    /// Maximum Error percentage in battery information data
    /// </summary>
    [DataMember(Name = "MaximumErrorPercentageInBatteryData")]
    public uint? MaximumErrorPercentageInBatteryData { get; set; }

    /// <summary>
    /// Design capacity multiplier in histrionics/battery configuration data
    /// </summary>
    [DataMember(Name = "DesignCapacityMultiplier")]
    public uint? DesignCapacityMultiplier { get; set; }

    /// <summary>
    /// Indicates whether the Reader can determine if the battery is active in portable mode
    /// </summary>
    [DataMember(Name = "IsPortableBatteryActive")]
    public bool? IsPortableBatteryActive { get; set; }
    #endregion


    #endregion
}
