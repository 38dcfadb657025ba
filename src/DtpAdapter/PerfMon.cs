using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.DtpAdapter;

/// <summary>
/// Numerical statistics class
/// </summary>
[Serializable]
[DataContract(Name = "NumericalStatistics")]
public class NumericalStatistics
{
    /// <summary>
    /// Average measurement
    /// </summary>
    [DataMember(Name = "Average")]
    public float? Average { get; set; }

    /// <summary>
    /// Maximum measurement
    /// </summary>
    [DataMember(Name = "Maximum")]
    public float? Maximum { get; set; }

    /// <summary>
    /// Minimum measurement
    /// </summary>
    [DataMember(Name = "Minimum")]
    public float? Minimum { get; set; }

    /// <summary>
    /// Standard deviation of measurements
    /// </summary>
    [DataMember(Name = "StandardDeviation")]
    public float? StandardDeviation { get; set; }

    /// <summary>
    /// Last measurement
    /// </summary>
    [DataMember(Name = "Latest")]
    public float? Latest { get; set; }

    /// <summary>
    /// List of most common measurements
    /// </summary>
    [DataMember(Name = "Mode")]
    public List<float?> Mode { get; set; }
}

/// <summary>
/// PQL class
/// </summary>
[Serializable]
[DataContract(Name = "ProcessQueueLength")]
public class ProcessQueueLength
{
    /// <summary>
    /// Statistics
    /// </summary>
    [DataMember(Name = "Statistics")]
    public NumericalStatistics Statistics { get; set; }                                     //!< PQL measurement results

    /// <summary>
    /// Length-0 as percent
    /// </summary>
    [DataMember(Name = "Length0InPct")]
    public float? Length0InPct { get; set; }                                                //!< Length-0 as percent

    /// <summary>
    /// Length-1 as percent
    /// </summary>
    [DataMember(Name = "Length1InPct")]
    public float? Length1InPct { get; set; }                                                //!< Length-1 as percent

    /// <summary>
    /// Length-2 as percent
    /// </summary>
    [DataMember(Name = "Length2InPct")]
    public float? Length2InPct { get; set; }                                                //!< Length-2 as percent

    /// <summary>
    /// Length-3 as percent
    /// </summary>
    [DataMember(Name = "Length3InPct")]
    public float? Length3InPct { get; set; }                                                //!< Length-3 as percent

    /// <summary>
    /// Length-4 as percent
    /// </summary>
    [DataMember(Name = "Length4InPct")]
    public float? Length4InPct { get; set; }                                                //!< Length-4 as percent

    /// <summary>
    /// Length-5 as percent
    /// </summary>
    [DataMember(Name = "Length5InPct")]
    public float? Length5InPct { get; set; }                                                //!< Length-5 as percent

    /// <summary>
    /// Length-6 to 10 as percent
    /// </summary>
    [DataMember(Name = "Length6To10InPct")]
    public float? Length6To10InPct { get; set; }                                            //!< Length-6 to 10 as percent

    /// <summary>
    /// Length-11 to 20 as percent
    /// </summary>
    [DataMember(Name = "Length11To20InPct")]
    public float? Length11To20InPct { get; set; }                                           //!< Length-11 to 20 as percent

    /// <summary>
    /// Length>20 as percent
    /// </summary>
    [DataMember(Name = "LengthGT20InPct")]
    public float? LengthGT20InPct { get; set; }                                             //!< Length>20 as percent
}

/// <summary>
/// Thread count class
/// </summary>
[Serializable]
[DataContract(Name = "ThreadCount")]
public class ThreadCount
{
    /// <summary>
    /// Statistics
    /// </summary>
    [DataMember(Name = "Statistics")]
    public NumericalStatistics Statistics { get; set; }                             //!< Thread count measurement results

    /// <summary>
    /// Standard Deviation
    /// </summary>
    [DataMember(Name = "StandardDeviation")]
    public double? StandardDeviation { get; set; }                                          //!< Thread Standard Deviation
}

/// <summary>
/// OsSystem perf class
/// </summary>
[Serializable]
[DataContract(Name = "OsSystemPerfAnalysis")]
public class OsSystemPerfAnalysis
{
    /// <summary>
    /// PQL
    /// </summary>
    [DataMember(Name = "PQL")]
    public ProcessQueueLength PQL { get; set; }                             //!< Process Queue Length

    /// <summary>
    /// Thread count
    /// </summary>
    [DataMember(Name = "ThreadCount")]
    public ThreadCount ThreadCount { get; set; }                            //!< Thread count
}

/// <summary>
/// Physical disk analysis class
/// </summary>
[Serializable]
[DataContract(Name = "PhysicalDiskAnalysis")]
public class PhysicalDiskAnalysis
{
    /// <summary>
    /// Average Idle time percentage as percent
    /// </summary>
    [DataMember(Name = "IdleTimePercentageAvg")]
    public float? IdleTimePercentageAvg { get; set; }                       //!< Average Idle time percentage as percent

    /// <summary>
    /// Average Read time percentage as percent
    /// </summary>
    [DataMember(Name = "ReadTimePercentageAvg")]
    public float? ReadTimePercentageAvg { get; set; }                       //!< Average Read time percentage as percent

    /// <summary>
    /// Average Write time percentage as percent
    /// </summary>
    [DataMember(Name = "WriteTimePercentageAvg")]
    public float? WriteTimePercentageAvg { get; set; }                      //!< Average Write time percentage as percent

    /// <summary>
    /// Total Read in MB
    /// </summary>
    [DataMember(Name = "TotalByteReadInMB")]
    public long? TotalByteReadInMB { get; set; }                            //!< Total Read in MB

    /// <summary>
    /// Total Write in MB
    /// </summary>
    [DataMember(Name = "TotalByteWriteInMB")]
    public long? TotalByteWriteInMB { get; set; }                           //!< Total Write in MB

    /// <summary>
    /// Average Read Latency in MS
    /// </summary>
    [DataMember(Name = "AvgDiskMSPerRead")]
    public float? AvgDiskMSPerRead { get; set; }                            //!< Average Read Latency in MS

    /// <summary>
    /// Average Write Latency in MS
    /// </summary>
    [DataMember(Name = "AvgDiskMSPerWrite")]
    public float? AvgDiskMSPerWrite { get; set; }                           //!< Average Write Latency in MS
}

[Serializable]
[DataContract(Name = "AmdGraphicDynamicInfo")]
public class AmdGraphicDynamicInfo
{
    /// <summary>
    /// Graphic Controller Name
    /// </summary>
    [DataMember(Name = "Name")]
    public string Name { get; set; }

    /// <summary>
    /// Controller index - used for gathering GPU dynamic info from MMIO space 
    /// </summary>
    [DataMember(Name = "Index")]
    public uint? Index { get; set; }

    /// <summary>
    /// Controller percentage usage
    /// </summary>
    [DataMember(Name = "Usage")]
    public uint? Usage { get; set; }

    /// <summary>
    /// Percent of max duty (0 to 100%)
    /// </summary>
    [DataMember(Name = "FanPercentage")]
    public float? FanPercentage { get; set; }

    /// <summary>
    /// Temperature in Celsius
    /// </summary>
    [DataMember(Name = "Temperature")]
    public float? Temperature { get; set; }

    /// <summary>
    /// Base GPU engine clock in KHz
    /// </summary>
    [DataMember(Name = "BaseGpuFrequencyInKhz")]
    public uint? BaseGpuFrequencyInKhz { get; set; }

    /// <summary>
    /// Current GPU engine clock in KHz
    /// </summary>
    [DataMember(Name = "CurrentGpuFrequencyInKhz")]
    public uint? CurrentGpuFrequencyInKhz { get; set; }

    /// <summary>
    /// Base Memory clock in KHz
    /// </summary>
    [DataMember(Name = "BaseMemoryFrequencyInKhz")]
    public uint? BaseMemoryFrequencyInKhz { get; set; }

    /// <summary>
    /// Current Memory clock in KHz
    /// </summary>
    [DataMember(Name = "CurrentMemoryFrequencyInKhz")]
    public uint? CurrentMemoryFrequencyInKhz { get; set; }
}
