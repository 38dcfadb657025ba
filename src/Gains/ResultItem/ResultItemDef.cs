/*
 * Result records for the gains feature, each a DataContract subclass of GainsResultItem that adds
 * values next to the inherited CreationTime. Most types convert to a string through
 * ObjectToStringConverter with the generic PropertyBuilder. ApplicationResultItem instead uses
 * ApplicationResultItemPropertyBuilder, which writes an entry count and the creation time, then an
 * indented block for each nested ApplicationEntry. Several result types reuse member names from
 * the entry types, such as the collaboration tap counts, the network counts and the
 * FromMode/ToMode pair.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Torritix.Enterprise.Client.Framework.Contract.Gains.Entry;

namespace Torritix.Enterprise.Client.Framework.Contract.Gains.ResultItem;

[DataContract(Name = "GainsResultItem")]
[TypeConverter(typeof(ObjectToStringConverter<GainsResultItem, PropertyBuilder<GainsResultItem>>))]
[Serializable]
public class GainsResultItem
{
    /// <summary>
    /// Protected so only concrete result types are created in code.
    /// </summary>
    protected GainsResultItem()
    {
    }

    [DataMember(Name = "CreationTime")]
    public DateTime CreationTime { get; set; }
}


[DataContract(Name = "ApplicationResultItem")]
[TypeConverter(typeof(ObjectToStringConverter<ApplicationResultItem, ApplicationResultItemPropertyBuilder>))]
[Serializable]
public class ApplicationResultItem : GainsResultItem
{
    /// <summary>
    /// There is no initializer, so this is null until it is assigned or deserialized; the custom
    /// property builder needs it to be non-null.
    /// </summary>
    [DataMember(Name = "ApplicationEntries")]
    public List<ApplicationEntry> ApplicationEntries { get; set; }
}

/// <summary>
/// Custom string builder for ApplicationResultItem, which flattens the nested entry list into
/// labeled lines.
/// </summary>
internal class ApplicationResultItemPropertyBuilder : PropertyBuilder
{
    /// <summary>
    /// Values that are not an ApplicationResultItem append nothing. With two entries it appends
    /// "Number of ApplicationEntries" = "2", the creation time, then "Index" 0 followed by four
    /// tab-prefixed properties, then the same for index 1. A null ApplicationEntries throws at the
    /// first Count access.
    /// </summary>
    protected override void AppendProperties(object value)
    {
        if (value is ApplicationResultItem resultItem)
        {
            AppendProperty("Number of ApplicationEntries", resultItem.ApplicationEntries.Count.ToString());
            // Uses the invariant culture so the timestamp text does not depend on the machine's
            // regional settings.
            AppendProperty("CreationTime", resultItem.CreationTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            for (var i = 0; i < resultItem.ApplicationEntries.Count; i++)
            {
                // The tab prefix on the following labels nests each entry's fields under its Index
                // line.
                AppendProperty("Index", i.ToString());
                AppendProperty("\tName", resultItem.ApplicationEntries[i].Name);
                AppendProperty("\tCPUGains", resultItem.ApplicationEntries[i].CPUGains.ToString());
                AppendProperty("\tMemoryGains", resultItem.ApplicationEntries[i].MemoryGains.ToString());
                AppendProperty("\tCount", resultItem.ApplicationEntries[i].Count.ToString());
            }
        }
    }
}


[DataContract(Name = "CollaborationResultItem")]
[TypeConverter(typeof(ObjectToStringConverter<CollaborationResultItem, PropertyBuilder<CollaborationResultItem>>))]
[Serializable]
public class CollaborationResultItem : GainsResultItem
{
    [DataMember(Name = "MicphoneTapCount")]
    public int MicphoneTapCount { get; set; }

    [DataMember(Name = "ScreenShareTapCount")]
    public int ScreenShareTapCount { get; set; }

    [DataMember(Name = "ChatTapCount")]
    public int ChatTapCount { get; set; }

    [DataMember(Name = "CameraTapCount")]
    public int CameraTapCount { get; set; }

    /// <summary>
    /// Stored separately; nothing here derives it from the four tap counts.
    /// </summary>
    [DataMember(Name = "TotalNumberOfCTPEvents")]
    public int TotalNumberOfCTPEvents { get; set; }
}

[DataContract(Name = "AudioResultItem")]
[TypeConverter(typeof(ObjectToStringConverter<AudioResultItem, PropertyBuilder<AudioResultItem>>))]
[Serializable]
public class AudioResultItem : GainsResultItem
{
    [DataMember(Name = "SumOfNoiseFilteringTime")]
    public TimeSpan SumOfNoiseFilteringTime { get; set; }
}


[DataContract(Name = "UpdResultItem")]
[TypeConverter(typeof(ObjectToStringConverter<UpdResultItem, PropertyBuilder<UpdResultItem>>))]
[Serializable]
public class UpdResultItem : GainsResultItem
{
    /// <summary>
    /// The three counts line up by name with the three marker entry types for walk-away lock,
    /// onlooker detection and walk-away mute.
    /// </summary>
    [DataMember(Name = "WalkAwayLockTriggerredCount")]
    public int WalkAwayLockTriggerredCount { get; set; }

    [DataMember(Name = "OnlookerDetectedTriggerredCount")]
    public int OnlookerDetectedTriggerredCount { get; set; }

    [DataMember(Name = "WalkAwayMuteTriggerredCount")]
    public int WalkAwayMuteTriggerredCount { get; set; }
}

[DataContract(Name = "AdaptiveWorkloadOptimizationResultItem")]
[TypeConverter(typeof(ObjectToStringConverter<AdaptiveWorkloadOptimizationResultItem, PropertyBuilder<AdaptiveWorkloadOptimizationResultItem>>))]
[Serializable]
public class AdaptiveWorkloadOptimizationResultItem : GainsResultItem
{
    /// <summary>
    /// Pairs by name with the field-less AdaptiveWorkloadOptimizationEntry, whose instances carry
    /// only a timestamp.
    /// </summary>
    [DataMember(Name = "ActivatedCount")]
    public int ActivatedCount { get; set; }
}

[DataContract(Name = "NetworkResultItem")]
[TypeConverter(typeof(ObjectToStringConverter<NetworkResultItem, PropertyBuilder<NetworkResultItem>>))]
[Serializable]
public class NetworkResultItem : GainsResultItem
{
    [DataMember(Name = "NetworkScore")]
    public int NetworkScore { get; set; }

    /// <summary>
    /// Kept next to NetworkScore as a separate value; no averaging or combining of the two happens
    /// in this type.
    /// </summary>
    [DataMember(Name = "NetworkScoreCount")]
    public int NetworkScoreCount { get; set; }

    [DataMember(Name = "VoiceModeCount")]
    public int VoiceModeCount { get; set; }

    [DataMember(Name = "DataPrioritizationCount")]
    public int DataPrioritizationCount { get; set; }

}

[DataContract(Name = "PowerResultItem")]
[TypeConverter(typeof(ObjectToStringConverter<PowerResultItem, PropertyBuilder<PowerResultItem>>))]
[Serializable]
public class PowerResultItem : GainsResultItem
{
    /// <summary>
    /// An integer count stored alongside the current mode string; neither is computed here.
    /// </summary>
    [DataMember(Name = "ChargeModeChange")]
    public int ChargeModeChange { get; set; }

    [DataMember(Name = "CurrentMode")]
    public string CurrentMode { get; set; }
}

/// <summary>
/// Holds the same FromMode/ToMode string pair as PowerChargeModeEntry.
/// </summary>
[DataContract(Name = "PowerSwitchedResultItem")]
[TypeConverter(typeof(ObjectToStringConverter<PowerSwitchedResultItem, PropertyBuilder<PowerSwitchedResultItem>>))]
[Serializable]
public class PowerSwitchedResultItem : GainsResultItem
{
    [DataMember(Name = "FromMode")]
    public string FromMode { get; set; }

    [DataMember(Name = "ToMode")]
    public string ToMode { get; set; }
}
