/*
 * Data contracts that carry CPU, memory and battery-session analysis results through DataContract
 * serialization, each class a plain property bag with no behavior. The wire names come from the
 * Name arguments on DataContract and DataMember, so renaming a C# property leaves the serialized
 * form unchanged, while editing a Name changes the payload shape. Nested types build the larger
 * shapes: CpuAnalysis holds a TotalPhysicalProcessor and a list of LogicalProcessor, and several
 * classes reuse NumericalStatistics for summary figures. Every numeric value is nullable, so a
 * member missing from the payload stays null rather than reading as zero.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.DtpAdapter;

/// <summary>
/// Groups the memory figures: two MemoryInPct breakdowns, paging statistics with a separate
/// percentage, and usage statistics.
/// </summary>
[DataContract(Name = "MemoryAnalysis")]
[Serializable]
public class MemoryAnalysis
{
    /// <summary>
    /// Free and Available share the same MemoryInPct shape, so each carries its own full set of
    /// range percentages.
    /// </summary>
    [DataMember(Name = "Free")]
    public MemoryInPct Free { get; set; }

    [DataMember(Name = "Available")]
    public MemoryInPct Available { get; set; }

    [DataMember(Name = "PagesPerSecond")]
    public NumericalStatistics PagesPerSecond { get; set; }

    [DataMember(Name = "PagesPerSecondInPct")]
    public float? PagesPerSecondInPct { get; set; }

    [DataMember(Name = "UsageInPct")]
    public NumericalStatistics UsageInPct { get; set; }
}

/// <summary>
/// Thirteen nullable percentages whose member names describe 256 MB steps from 0 up to 3072 MB,
/// plus one member for everything above that. Nothing here checks that the values fall within 0 to
/// 100 or add up to a total.
/// </summary>
[DataContract(Name = "MemoryInPct")]
[Serializable]
public class MemoryInPct
{
    [DataMember(Name = "Memory0To256MbInPct")]
    public float? Memory0To256MbInPct { get; set; }

    [DataMember(Name = "Memory256To512MbInPct")]
    public float? Memory256To512MbInPct { get; set; }

    [DataMember(Name = "Memory512To768MbInPct")]
    public float? Memory512To768MbInPct { get; set; }

    [DataMember(Name = "Memory768To1024MbInPct")]
    public float? Memory768To1024MbInPct { get; set; }

    [DataMember(Name = "Memory1024To1280MbInPct")]
    public float? Memory1024To1280MbInPct { get; set; }

    [DataMember(Name = "Memory1280To1536MbInPct")]
    public float? Memory1280To1536MbInPct { get; set; }

    [DataMember(Name = "Memory1536To1792MbInPct")]
    public float? Memory1536To1792MbInPct { get; set; }

    [DataMember(Name = "Memory1792To2048MbInPct")]
    public float? Memory1792To2048MbInPct { get; set; }

    [DataMember(Name = "Memory2048To2304MbInPct")]
    public float? Memory2048To2304MbInPct { get; set; }

    [DataMember(Name = "Memory2304To2560MbInPct")]
    public float? Memory2304To2560MbInPct { get; set; }

    [DataMember(Name = "Memory2560To2816MbInPct")]
    public float? Memory2560To2816MbInPct { get; set; }

    [DataMember(Name = "Memory2816To3072MbInPct")]
    public float? Memory2816To3072MbInPct { get; set; }

    [DataMember(Name = "MemoryGT3072MbInPct")]
    public float? MemoryGT3072MbInPct { get; set; }
}

/// <summary>
/// Processor analysis: a whole-package summary, one entry per logical processor, and throttle
/// statistics with five percentage buckets.
/// </summary>
[DataContract(Name = "CpuAnalysis")]
[Serializable]
public class CpuAnalysis
{
    [DataMember(Name = "TotalPhysicalProcessor")]
    public TotalPhysicalProcessor TotalPhysicalProcessor { get; set; }

    /// <summary>
    /// There is no initializer, so the list is null unless it is set in code or present in the
    /// payload; check it before iterating.
    /// </summary>
    [DataMember(Name = "LogicalProcessors")]
    public List<LogicalProcessor> LogicalProcessors { get; set; }

    [DataMember(Name = "ThrottleStatistics")]
    public NumericalStatistics ThrottleStatistics { get; set; }

    /// <summary>
    /// The five throttle members split by their names into 0, 1–25, 26–50, 51–75 and 76–100, with
    /// no gaps between the integer ranges.
    /// </summary>
    [DataMember(Name = "Throttle0InPct")]
    public float? Throttle0InPct { get; set; }

    [DataMember(Name = "Throttle1To25InPct")]
    public float? Throttle1To25InPct { get; set; }

    [DataMember(Name = "Throttle26To50InPct")]
    public float? Throttle26To50InPct { get; set; }

    [DataMember(Name = "Throttle51To75InPct")]
    public float? Throttle51To75InPct { get; set; }

    [DataMember(Name = "Throttle76To100InPct")]
    public float? Throttle76To100InPct { get; set; }
}

/// <summary>
/// One logical processor identified by Name, with a single average and fuller usage statistics.
/// </summary>
[DataContract(Name = "LogicalProcessor")]
[Serializable]
public class LogicalProcessor
{
    [DataMember(Name = "Name")]
    public string Name { get; set; }

    [DataMember(Name = "AverageCpuUsed")]
    public float? AverageCpuUsed { get; set; }

    [DataMember(Name = "UsageStatistics")]
    public NumericalStatistics UsageStatistics { get; set; }
}

/// <summary>
/// Whole-processor usage with averages for four C-state members and six usage buckets.
/// </summary>
[DataContract(Name = "TotalPhysicalProcessor")]
[Serializable]
public class TotalPhysicalProcessor
{
    [DataMember(Name = "UsageStatistics")]
    public NumericalStatistics UsageStatistics { get; set; }

    [DataMember(Name = "C0StatePercentageAverage")]
    public float? C0StatePercentageAverage { get; set; }

    [DataMember(Name = "C1StatePercentageAverage")]
    public float? C1StatePercentageAverage { get; set; }

    [DataMember(Name = "C2StatePercentageAverage")]
    public float? C2StatePercentageAverage { get; set; }

    [DataMember(Name = "C3StatePercentageAverage")]
    public float? C3StatePercentageAverage { get; set; }

    /// <summary>
    /// The bucket names run 0, 1–20, 21–40, 41–60, 61–80 and 81–100, so a zero reading has its own
    /// bucket apart from low usage.
    /// </summary>
    [DataMember(Name = "Usage0InPct")]
    public float? Usage0InPct { get; set; }

    [DataMember(Name = "Usage1To20InPct")]
    public float? Usage1To20InPct { get; set; }

    [DataMember(Name = "Usage21To40InPct")]
    public float? Usage21To40InPct { get; set; }

    [DataMember(Name = "Usage41To60InPct")]
    public float? Usage41To60InPct { get; set; }

    [DataMember(Name = "Usage61To80InPct")]
    public float? Usage61To80InPct { get; set; }

    [DataMember(Name = "Usage81To100InPct")]
    public float? Usage81To100InPct { get; set; }
}

/// <summary>
/// Battery session summary: hours are floats, while insertion and session figures are integer
/// counts.
/// </summary>
[DataContract(Name = "BatterySessionAnalysis")]
[Serializable]
public class BatterySessionAnalysis
{
    [DataMember(Name = "HoursOn")]
    public float? HoursOn { get; set; }

    [DataMember(Name = "HoursOnAc")]
    public float? HoursOnAc { get; set; }

    [DataMember(Name = "HoursOnBattery")]
    public float? HoursOnBattery { get; set; }

    [DataMember(Name = "NumberOfAcInsertion")]
    public int? NumberOfAcInsertion { get; set; }

    [DataMember(Name = "NumberOfBatteryInsertion")]
    public int? NumberOfBatteryInsertion { get; set; }

    [DataMember(Name = "NumberOfBatterySession")]
    public int? NumberOfBatterySession { get; set; }

    /// <summary>
    /// The session-length buckets named here run from 0–30 minutes up to 8–12 hours, and a final
    /// bucket covers 12 hours or more.
    /// </summary>
    [DataMember(Name = "BatterySession0To30Mins")]
    public int? BatterySession0To30Mins { get; set; }

    [DataMember(Name = "BatterySession31MinsTo1Hr")]
    public int? BatterySession31MinsTo1Hr { get; set; }

    [DataMember(Name = "BatterySession1HrTo2Hrs")]
    public int? BatterySession1HrTo2Hrs { get; set; }

    [DataMember(Name = "BatterySession2HrsTo3Hrs")]
    public int? BatterySession2HrsTo3Hrs { get; set; }

    [DataMember(Name = "BatterySession3HrsTo4Hrs")]
    public int? BatterySession3HrsTo4Hrs { get; set; }

    [DataMember(Name = "BatterySession4HrsTo6Hrs")]
    public int? BatterySession4HrsTo6Hrs { get; set; }

    [DataMember(Name = "BatterySession6HrsTo8Hrs")]
    public int? BatterySession6HrsTo8Hrs { get; set; }

    [DataMember(Name = "BatterySession8HrsTo12Hrs")]
    public int? BatterySession8HrsTo12Hrs { get; set; }

    [DataMember(Name = "BatterySessionGreaterThanOrEqualTo12Hrs")]
    public int? BatterySessionGreaterThanOrEqualTo12Hrs { get; set; }
}
