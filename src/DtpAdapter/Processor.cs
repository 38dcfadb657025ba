using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.DtpAdapter;

/// <summary>
/// Processor Performance Data Class
/// </summary>
[Serializable]
[DataContract(Name = "ProcessorPerformance")]
public class ProcessorPerformance
{
    /// <summary>
    /// Processor Identifier
    /// </summary>
    [DataMember(Name = "Name")]
    public string Name { get; set; }

    /// <summary>
    /// Percentage CPU time in C1; the CPU is short low power state (depends on CPU)
    /// </summary>
    [DataMember(Name = "PercentC1Time")]
    public ulong? PercentC1Time { get; set; }

    /// <summary>
    /// Percentage CPU time in C2; the CPU is progressively lower power state (depends on CPU)
    /// </summary>
    [DataMember(Name = "PercentC2Time")]
    public ulong? PercentC2Time { get; set; }

    /// <summary>
    /// Percentage CPU time in C3; the CPU is deepest low power state (depends on CPU)
    /// </summary>
    [DataMember(Name = "PercentC3Time")]
    public ulong? PercentC3Time { get; set; }

    /// <summary>
    /// Average idle time percentage
    /// </summary>
    [DataMember(Name = "PercentIdleTime")]
    public ulong? PercentIdleTime { get; set; }

    /// <summary>
    /// Average not idle time percentage
    /// </summary>
    [DataMember(Name = "PercentProcessorTime")]
    public ulong? PercentProcessorTime { get; set; }
}

/// <summary>
/// CPU Dynamic Info Class
/// </summary>
[Serializable]
[DataContract(Name = "CpuDynamicData")]
public class CpuDynamicData
{
    /// <summary>
    /// Processors
    /// </summary>
    [DataMember(Name = "Processors")]
    public List<ProcessorPerformance> Processors { get; set; }

    /// <summary>
    /// Current clock speed of the processor
    /// </summary>
    [DataMember(Name = "CurrentClockSpeedMHz")]
    public uint? CurrentClockSpeedMHz { get; set; }
}

/// <summary>
/// Core Thermal Data Class
/// </summary>
[Serializable]
[DataContract(Name = "CoreThermalData")]
public class CoreThermalData
{
    /// <summary>
    /// Core number identifier
    /// </summary>
    [DataMember(Name = "Name")]
    public string Name { get; set; }

    /// <summary>
    /// Core temperature in Celsius
    /// </summary>
    [DataMember(Name = "CoreTemperatureInCelsius")]
    public int? CoreTemperatureInCelsius { get; set; }
}

/// <summary>
/// CPU Thermal Data Class
/// </summary>
[Serializable]
[DataContract(Name = "CpuThermalData")]
public class CpuThermalData
{
    /// <summary>
    /// Core Temperature in Celsius
    /// </summary>
    [DataMember(Name = "IACoreTemperatureInCelsius")]
    public int? IACoreTemperatureInCelsius { get; set; }

    /// <summary>
    /// Digital thermal sensor measured integrated GPU core temperature
    /// </summary>
    [DataMember(Name = "GTCoreTemperatureInCelsius")]
    public int? GTCoreTemperatureInCelsius { get; set; }

    /// <summary>
    /// Temperature of the physical package
    /// </summary>
    [DataMember(Name = "PackageTemperatureInCelsius")]
    public int? PackageTemperatureInCelsius { get; set; }

    /// <summary>
    /// The core temperature at which reliability guidelines are violated
    /// </summary>
    [DataMember(Name = "MaximumJunctionTemperatureInCelsius")]
    public int? MaximumJunctionTemperatureInCelsius { get; set; }

    /// <summary>
    /// CPU core thermal data
    /// </summary>
    [DataMember(Name = "Cores")]
    public List<CoreThermalData> Cores { get; set; }
}
