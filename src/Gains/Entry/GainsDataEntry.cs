/*
 * Timestamped event records for the gains feature, each a DataContract subclass of GainsDataEntry.
 * The base constructor is protected, so only subclasses are created in code. Every subclass
 * inherits Timestamp and, through its TypeConverter, converts to a string via
 * ObjectToStringConverter paired with the generic PropertyBuilder for its own type. Four
 * subclasses add no fields and differ only by type and contract name, while the rest add counts, a
 * name, a duration or a pair of mode strings.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Gains.Entry;

[DataContract(Name = "GainsDataEntry")]
[TypeConverter(typeof(ObjectToStringConverter<GainsDataEntry, PropertyBuilder<GainsDataEntry>>))]
[Serializable]
public class GainsDataEntry
{
    /// <summary>
    /// Protected so a bare GainsDataEntry cannot be built outside the class hierarchy; only the
    /// typed entries below are instantiated.
    /// </summary>
    protected GainsDataEntry()
    {
    }

    /// <summary>
    /// No DateTime Kind conversion is applied here, unlike the UTC-normalizing setters in
    /// UiEventData, so the stored Kind is whatever the caller supplied.
    /// </summary>
    [DataMember(Name = "Timestamp")]
    public DateTime Timestamp { get; set; }
}

/// <summary>
/// Marker entry with no own fields: its type and Timestamp alone record that the event happened.
/// </summary>
[DataContract(Name = "UpdWalkAwayLockEntry")]
[TypeConverter(typeof(ObjectToStringConverter<UpdWalkAwayLockEntry, PropertyBuilder<UpdWalkAwayLockEntry>>))]
[Serializable]
public class UpdWalkAwayLockEntry : GainsDataEntry
{
}

[DataContract(Name = "UpdOnlookerDetectedEntry")]
[TypeConverter(typeof(ObjectToStringConverter<UpdOnlookerDetectedEntry, PropertyBuilder<UpdOnlookerDetectedEntry>>))]
[Serializable]
public class UpdOnlookerDetectedEntry : GainsDataEntry
{
}

[DataContract(Name = "UpdWalkAwayMuteEntry")]
[TypeConverter(typeof(ObjectToStringConverter<UpdWalkAwayMuteEntry, PropertyBuilder<UpdWalkAwayMuteEntry>>))]
[Serializable]
public class UpdWalkAwayMuteEntry : GainsDataEntry
{
}

[DataContract(Name = "AdaptiveWorkloadOptimizationEntry")]
[TypeConverter(typeof(ObjectToStringConverter<AdaptiveWorkloadOptimizationEntry, PropertyBuilder<AdaptiveWorkloadOptimizationEntry>>))]
[Serializable]
public class AdaptiveWorkloadOptimizationEntry : GainsDataEntry
{
}

/// <summary>
/// Per-application figures; ApplicationResultItem holds a list of these and prints each one through
/// its own property builder.
/// </summary>
[DataContract(Name = "ApplicationEntry")]
[TypeConverter(typeof(ObjectToStringConverter<ApplicationEntry, PropertyBuilder<ApplicationEntry>>))]
[Serializable]
public class ApplicationEntry : GainsDataEntry
{
    [DataMember(Name = "Name")]
    public string Name { get; set; }

    [DataMember(Name = "CPUGains")]
    public int CPUGains { get; set; }

    [DataMember(Name = "MemoryGains")]
    public int MemoryGains { get; set; }

    [DataMember(Name = "Count")]
    public int Count { get; set; }
}

[DataContract(Name = "CollaborationEntry")]
[TypeConverter(typeof(ObjectToStringConverter<CollaborationEntry, PropertyBuilder<CollaborationEntry>>))]
[Serializable]
public class CollaborationEntry : GainsDataEntry
{
    /// <summary>
    /// The four tap-count wire names match those in CollaborationResultItem, so both types use the
    /// same member names in the payload.
    /// </summary>
    [DataMember(Name = "MicphoneTapCount")]
    public int MicphoneTapCount { get; set; }

    [DataMember(Name = "ScreenShareTapCount")]
    public int ScreenShareTapCount { get; set; }

    [DataMember(Name = "ChatTapCount")]
    public int ChatTapCount { get; set; }

    [DataMember(Name = "CameraTapCount")]
    public int CameraTapCount { get; set; }
}

[DataContract(Name = "AudioEntry")]
[TypeConverter(typeof(ObjectToStringConverter<AudioEntry, PropertyBuilder<AudioEntry>>))]
[Serializable]
public class AudioEntry : GainsDataEntry
{
    /// <summary>
    /// Stored as a TimeSpan, the same type as AudioResultItem.SumOfNoiseFilteringTime.
    /// </summary>
    [DataMember(Name = "NoiseFilteringTime")]
    public TimeSpan NoiseFilteringTime { get; set; }
}

[DataContract(Name = "NetworkDailyEntry")]
[TypeConverter(typeof(ObjectToStringConverter<NetworkDailyEntry, PropertyBuilder<NetworkDailyEntry>>))]
[Serializable]
public class NetworkDailyEntry : GainsDataEntry
{
    /// <summary>
    /// The same two count names appear on NetworkResultItem.
    /// </summary>
    [DataMember(Name = "VoiceModeCount")]
    public int VoiceModeCount { get; set; }

    [DataMember(Name = "DataPrioritizationCount")]
    public int DataPrioritizationCount { get; set; }

}

[DataContract(Name = "NetworkScoreEntry")]
[TypeConverter(typeof(ObjectToStringConverter<NetworkScoreEntry, PropertyBuilder<NetworkScoreEntry>>))]
[Serializable]
public class NetworkScoreEntry : GainsDataEntry
{
    [DataMember(Name = "NetworkScore")]
    public int NetworkScore { get; set; }

}

/// <summary>
/// Records a mode change as two free strings; nothing here restricts them to a known set, and
/// PowerSwitchedResultItem carries the same pair.
/// </summary>
[DataContract(Name = "PowerChargeModeEntry")]
[TypeConverter(typeof(ObjectToStringConverter<PowerChargeModeEntry, PropertyBuilder<PowerChargeModeEntry>>))]
[Serializable]
public class PowerChargeModeEntry : GainsDataEntry
{
    [DataMember(Name = "FromMode")]
    public string FromMode { get; set; }

    [DataMember(Name = "ToMode")]
    public string ToMode { get; set; }
}
