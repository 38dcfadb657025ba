using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.DtpAdapter;

/// <summary>
/// Physical disk partition class
/// </summary>
[Serializable]
[DataContract(Name = "PhysicalDiskPartitionInfo")] 
public class PhysicalDiskPartitionInfo
{
    #region StaticInfo  

    /// <summary>
    /// Name of the partition
    /// </summary> 
    [DataMember(Name = "Name")]
    public string Name { get; set; }

    /// <summary>
    /// Disk size in bytes
    /// </summary>
    [DataMember(Name = "Size")]
    public ulong? Size { get; set; }

    /// <summary>
    /// Disk PCI device index from the system perspective. Index value 0 is reserved for Storport class drivers.
    /// </summary>
    [DataMember(Name = "Index")]
    public ulong? Index { get; set; }

    /// <summary>
    /// Partition Unique Identifier
    /// </summary>
    [DataMember(Name = "Guid")]
    public string Guid { get; set; }

    /// <summary>
    /// The partition's serial number
    /// </summary>
    [DataMember(Name = "SerialNumber")]
    public string SerialNumber { get; set; }

    /// <summary>
    /// True if the boot volume is present on the disk
    /// </summary>
    [DataMember(Name = "IsBootVolume")]
    public bool? IsBootVolume { get; set; }

    /// <summary>
    /// True if the page file (virtual memory) is present on the physical disk
    /// </summary>
    [DataMember(Name = "IsPageFilePresent")]
    public bool? IsPageFilePresent { get; set; }

    /// <summary>
    /// True if this partition holds crash dump data on the physical disk
    /// </summary>
    [DataMember(Name = "IsCrashDump")]
    public bool? IsCrashDump { get; set; }


    #endregion
}

/// <summary>
/// Physical disk static class
/// </summary>
[Serializable]
[DataContract(Name = "PhysicalDiskStaticInfo")]
public class PhysicalDiskStaticInfo
{
    #region StaticInfo  

    /// <summary>
    /// Name of the disk
    /// </summary>
    [DataMember(Name = "Name")]
    public string Name { get; set; }

    /// <summary>
    /// Disk size in bytes
    /// </summary>
    [DataMember(Name = "Size")]
    public ulong? Size { get; set; }

    /// <summary>
    /// Controller connection type eg USB, SATA, NVMe etc
    /// </summary>
    [DataMember(Name = "Type")]
    public DiskType Type { get; set; }

    /// <summary>
    /// Resettable Device Identifier
    /// </summary>
    [DataMember(Name = "Guid")]
    public string Guid { get; set; }

    /// <summary>
    /// Disk drive make, model
    /// </summary>
    [DataMember(Name = "MakeModel")]
    public string MakeModel { get; set; }

    /// <summary>
    /// Unique PPID/EPPID assigned to the disk
    /// </summary>
    [DataMember(Name = "Eppid")]
    public string Eppid { get; set; }

    /// <summary>
    /// Partitions of the disk
    /// </summary>
    [DataMember(Name = "Partitions")]
    public List<PhysicalDiskPartitionInfo> Partitions { get; set; }

    /// <summary>
    /// List of Capabilities and Settings for physical disk
    /// </summary>
    [DataMember(Name = "Capability")]
    public List<string> Capability { get; set; }

    /// <summary>
    /// Pnp device instance ID of the disk drive
    /// </summary>
    [DataMember(Name = "DeviceInstanceId")]
    public string DeviceInstanceId { get; set; }

    /// <summary>
    /// The disk name from the iQueryDrive data (GetDriveInfo)
    /// </summary>
    [DataMember(Name = "Description")]
    public string Description { get; set; }

    /// <summary>
    /// The disk's firmware revision
    /// </summary>
    [DataMember(Name = "FirmwareRevision")]
    public string FirmwareRevision { get; set; }

    #region AC1

    /// <summary>
    /// OEM type/system ID from Host Memory Buffer storagemetadata.epf (.epf file cleared during NVMe device purge)
    /// </summary>
    [DataMember(Name = "OEMType208SystemID")]
    public string OEMType208SystemID { get; set; }

    /// <summary>
    /// Marketed Namespace size in GB
    /// </summary>
    [DataMember(Name = "NamespaceMarketedSizeInGB")]
    public ulong? NamespaceMarketedSizeInGB { get; set; }
    #endregion

    #endregion
}

/// <summary>
/// Physical disk dynamic class
/// </summary>
[Serializable]
[DataContract(Name = "PhysicalDiskDynamicInfo")]
public class PhysicalDiskDynamicInfo
{
    #region DynamicInfo  
       
    /// <summary>
    /// Idle time percentage as percent
    /// </summary>
    [DataMember(Name = "IdleTimePercentage")]
    public float? IdleTimePercentage { get; set; }                          

    /// <summary>
    /// Time percentage spent in Read as percent
    /// </summary>
    [DataMember(Name = "ReadTimePercentage")]
    public float? ReadTimePercentage { get; set; }                          

    /// <summary>
    /// Time percentage spent in Write as percent
    /// </summary>
    [DataMember(Name = "WriteTimePercentage")]
    public float? WriteTimePercentage { get; set; }                         

    /// <summary>
    /// Total bytes read in Megabytes
    /// </summary>
    [DataMember(Name = "ByteReadInMB")]
    public long? ByteReadInMB { get; set; }   

    /// <summary>
    /// Total bytes write in Megabytes
    /// </summary>
    [DataMember(Name = "ByteWriteInMB")]
    public long? ByteWriteInMB { get; set; }   

    /// <summary>
    /// Disk mb read per second
    /// </summary>
    [DataMember(Name = "ByteReadPerSecInMB")]
    public float? ByteReadPerSecInMB { get; set; }                          

    /// <summary>
    /// Disk mb write per second
    /// </summary>          
    [DataMember(Name = "ByteWritePerSecInMB")]
    public float? ByteWritePerSecInMB { get; set; }                         

    /// <summary>
    /// Average Read Latency in MS
    /// </summary>
    [DataMember(Name = "AvgDiskMSPerRead")]
    public float? AvgDiskMSPerRead { get; set; }                            

    /// <summary>
    /// Average Write Latency in MS
    /// </summary>
    [DataMember(Name = "AvgDiskMSPerWrite")]
    public float? AvgDiskMSPerWrite { get; set; }                           

    #endregion
}

/// <summary>
/// SMART attribute detail class
/// </summary>
[Serializable]
[DataContract(Name = "SmartAttributeDetail")]
public class SmartAttributeDetail
{
    /// <summary>
    /// Constructor of SMART attribute detail class
    /// </summary>
    /// <param name="rawValue">Raw attribute value</param>
    /// <param name="normal">Thresholded normalized value</param>
    /// <param name="worst">Worst thresholded value in lifetime</param>
    /// <param name="threshold">Normalized value that indicates failure</param>
    public SmartAttributeDetail(ulong? rawValue, uint? normal, uint? worst, uint? threshold)
    {
        // The raw value is the counter as the drive reports it, unscaled, so it can be far larger
        // than the normalized fields. That is why it is a ulong while the other three are uint.
        // PowerOnHour might carry a raw value of 12,345 hours next to a normalized value of 97.
        // The constructor copies every argument as given. It checks no ranges, does not reject
        // null, and never derives one field from another. A null here means the drive did not
        // report the attribute, not that its count is zero. This type has no parameterless
        // constructor. DataContractSerializer creates instances without running any constructor
        // and then fills the DataMember properties, so this body runs only when client code builds
        // the object directly.
        RawValue = rawValue;
        // Normal is the vendor-normalized current value. In the usual SMART convention a higher
        // value is healthier, and the drive counts as failing once the value falls to or below
        // Threshold. With Normal 98 and Threshold 10, the attribute is well clear of failure.
        // Comparing it with Threshold only makes sense when both are non-null. The two are
        // assigned independently, so one may be present without the other.
        Normal = normal;
        // Worst is the lowest normalized value the drive has recorded over its lifetime. It is
        // normally at or below Normal. With Normal 98 and Worst 95, the attribute once dipped to
        // 95 and has since recovered. Nothing here enforces that ordering, so a drive that reports
        // Worst above Normal passes through unchanged. Code comparing the two must not assume the
        // ordering holds.
        Worst = worst;
        // Threshold is the failure limit for the normalized scale, fixed by the drive vendor. It
        // also feeds the derived P/E cycle figure documented on ProgramEraseCycleCount, (Raw /
        // Threshold) * 100 / 2. For example, a raw value of 3,000 and a threshold of 100 give 30 *
        // 100 / 2 = 1,500. A threshold of 0 or null leaves that figure undefined, so it has to be
        // checked before dividing. The four assignments are independent auto-property sets, so
        // their order does not matter.
        Threshold = threshold;
    }

    /// <summary>
    /// Raw attribute value
    /// </summary>
    [DataMember(Name = "RawValue")]
    public ulong? RawValue { get; set; }

    /// <summary>
    /// Thresholded normalized value
    /// </summary>
    [DataMember(Name = "Normal")]
    public uint? Normal { get; set; }

    /// <summary>
    /// Worst thresholded value in lifetime
    /// </summary>
    [DataMember(Name = "Worst")]
    public uint? Worst { get; set; }

    /// <summary>
    /// Normalized value that indicates failure
    /// </summary>
    [DataMember(Name = "Threshold")]
    public uint? Threshold { get; set; }
}

/// <summary>
/// SMART dynamic info class
/// </summary>
[Serializable]
[DataContract(Name = "SmartDynamicInfo")]
public class SmartDynamicInfo
{
    /// <summary>
    /// Name of the disk to which this SMART data belongs
    /// </summary>
    [DataMember(Name = "Name")]
    public string Name { get; set; }

    /// <summary>
    /// RawReadErrorRate
    /// </summary>
    [DataMember(Name = "RawReadErrorRate")]
    public SmartAttributeDetail RawReadErrorRate { get; set; }

    /// <summary>
    /// SpinUpTime
    /// </summary>
    [DataMember(Name = "SpinUpTime")]
    public SmartAttributeDetail SpinUpTime { get; set; }

    /// <summary>
    /// StartStopCount
    /// </summary> 
    [DataMember(Name = "StartStopCount")]
    public SmartAttributeDetail StartStopCount { get; set; }

    /// <summary>
    /// ReallocSectorCount
    /// </summary>
    [DataMember(Name = "ReallocSectorCount")]
    public SmartAttributeDetail ReallocSectorCount { get; set; }

    /// <summary>
    /// SeekErrorRate
    /// </summary>
    [DataMember(Name = "SeekErrorRate")]
    public SmartAttributeDetail SeekErrorRate { get; set; }

    /// <summary>
    /// PowerOnHour Value
    /// </summary>
    [DataMember(Name = "PowerOnHour")]
    public SmartAttributeDetail PowerOnHour { get; set; }

    /// <summary>
    /// SpinRetryCount
    /// </summary>
    [DataMember(Name = "SpinRetryCount")]
    public SmartAttributeDetail SpinRetryCount { get; set; }

    /// <summary>
    /// RecalibrationRetries
    /// </summary>
    [DataMember(Name = "RecalibrationRetries")]
    public SmartAttributeDetail RecalibrationRetries { get; set; }

    /// <summary>
    /// PowerCycleCount
    /// </summary>
    [DataMember(Name = "PowerCycleCount")]
    public SmartAttributeDetail PowerCycleCount { get; set; }

    /// <summary>
    /// ProgramFailCount
    /// </summary>
    [DataMember(Name = "ProgramFailCount")]
    public SmartAttributeDetail ProgramFailCount { get; set; }

    /// <summary>
    /// EraseFailCount
    /// </summary>
    [DataMember(Name = "EraseFailCount")]
    public SmartAttributeDetail EraseFailCount { get; set; }

    /// <summary>
    /// WearLevelingCount
    /// </summary>
    [DataMember(Name = "WearLevelingCount")]
    public SmartAttributeDetail WearLevelingCount { get; set; }

    /// <summary>
    /// Used_Rsvd_Blk_Cnt_Chip in SATA, Program Fail Count in NVMe. SATA case it will be Non-Spare Space Block Requests in certain devices
    /// </summary>
    [DataMember(Name = "UsedReservedBlockCount")]
    public SmartAttributeDetail UsedReservedBlockCount { get; set; }

    /// <summary>
    /// Used_Rsvd_Blk_Cnt_Tot in SATA, Percentage Used Value in NVMe
    /// </summary>
    [DataMember(Name = "UsedReservedBlockCountTotal")]
    public SmartAttributeDetail UsedReservedBlockCountTotal { get; set; }

    /// <summary>
    /// Unused_Rsvd_Blk_Cnt_Tot in SATA, Spare CapacityValue in NVMe
    /// </summary>
    [DataMember(Name = "UnusedReservedBlockCount")]
    public SmartAttributeDetail UnusedReservedBlockCount { get; set; }

    /// <summary>
    /// Program Fail Count in SATA, Erase Fail Count chip in NVMe
    /// </summary>
    [DataMember(Name = "ProgramFailCountTotal")]
    public SmartAttributeDetail ProgramFailCountTotal { get; set; }

    /// <summary>
    /// Erase Fail Count in SATA
    /// </summary>
    [DataMember(Name = "EraseFailCountTotal")]
    public SmartAttributeDetail EraseFailCountTotal { get; set; }

    /// <summary>
    /// UDMA CRC Error Count in SATA, Media Errors Value in NVMe
    /// Read Error Retry Rate in WD SATA
    /// </summary>
    [DataMember(Name = "UncorrectableErrorCount")]
    public SmartAttributeDetail UncorrectableErrorCount { get; set; }

    /// <summary>
    /// Shock Event count
    /// </summary>
    [DataMember(Name = "ShockEvent")]
    public SmartAttributeDetail ShockEvent { get; set; }

    /// <summary>
    /// EmergencyRetractCount
    /// </summary>
    [DataMember(Name = "EmergencyRetractCount")]
    public SmartAttributeDetail EmergencyRetractCount { get; set; }

    /// <summary>
    /// LoadUnloadCycleCount
    /// </summary>
    [DataMember(Name = "LoadUnloadCycleCount")]
    public SmartAttributeDetail LoadUnloadCycleCount { get; set; }


    /// <summary>
    /// Temperature
    /// </summary>
    [DataMember(Name = "Temperature")]
    public SmartAttributeDetail Temperature { get; set; }

    /// <summary>
    /// EccRate
    /// </summary>
    [DataMember(Name = "EccRate")]
    public SmartAttributeDetail EccRate { get; set; }

    /// <summary>
    /// ReallocationEventCount
    /// </summary>
    [DataMember(Name = "ReallocationEventCount")]
    public SmartAttributeDetail ReallocationEventCount { get; set; }

    /// <summary>
    /// Current Pending Sector Count
    /// </summary>
    [DataMember(Name = "CurrentPendingSectorCount")]
    public SmartAttributeDetail CurrentPendingSectorCount { get; set; }

    /// <summary>
    /// Uncorrectable Sector Count
    /// </summary>
    [DataMember(Name = "UncorrectableSectorCount")]
    public SmartAttributeDetail UncorrectableSectorCount { get; set; }

    /// <summary>
    /// UDMA CRC Error Count
    /// </summary>
    [DataMember(Name = "CRCErrorCount")]
    public SmartAttributeDetail CRCErrorCount { get; set; }

    /// <summary>
    /// WriteErrorRate
    /// </summary>
    [DataMember(Name = "WriteErrorRate")]
    public SmartAttributeDetail WriteErrorRate { get; set; }

    #region AC1

    /// <summary>
    /// Raw value of P/E cycles in SSDs = ( Raw Value /  Threshold ) * 100 / 2
    /// </summary>
    [DataMember(Name = "ProgramEraseCycleCount")]
    public SmartAttributeDetail ProgramEraseCycleCount { get; set; }

    /// <summary>
    /// SMART attribute value to respresent Head Flying Hours. 
    /// It len corresponds to 233 in Seagate, 194 in TOSHIBA and SAMSUNG, 198 in FUJITSU and PLEXTOR, and 240 in MAXTOR devices.
    /// Raw value represents a non normalized measurement in hours
    /// </summary>
    [DataMember(Name = "HeadFlyingHours")]
    public SmartAttributeDetail HeadFlyingHours { get; set; }

    /// <summary>
    /// Total blocks read in KB
    /// </summary>
    [DataMember(Name = "TotalBlocksRead")]
    public SmartAttributeDetail TotalBlocksRead { get; set; }

    /// <summary>
    /// Total blocks written in KB
    /// </summary>
    [DataMember(Name = "TotalBlocksWritten")]
    public SmartAttributeDetail TotalBlocksWritten { get; set; }

    /// <summary>
    /// SMART attribute value to represent Free Fall Protection/Free Fall Count.
    /// </summary>
    [DataMember(Name = "FreeFallCount")]
    public SmartAttributeDetail FreeFallCount { get; set; }
    #endregion
}

/// <summary>
/// Critical Warning
/// </summary>
[Serializable]
[DataContract(Name = "NvmeCriticalWarning")]
public class NvmeCriticalWarning
{
    /// <summary>
    /// Low available space
    /// </summary>
    [DataMember(Name = "LowAvailableSpace")]
    public bool? LowAvailableSpace { get; set; }

    /// <summary>
    /// Out of temperature threshold
    /// </summary>
    [DataMember(Name = "OutOfTemperatureThreshold")]
    public bool? OutOfTemperatureThreshold { get; set; }

    /// <summary>
    /// Degraded reliability
    /// </summary>
    [DataMember(Name = "DegradedReliability")]
    public bool? DegradedReliability { get; set; }

    /// <summary>
    /// Read Only
    /// </summary>
    [DataMember(Name = "ReadOnly")]
    public bool? ReadOnly { get; set; }

    /// <summary>
    /// Failed Volatile Memory Backup Device
    /// </summary>
    [DataMember(Name = "FailedVolatileMemoryBackupDevice")]
    public bool? FailedVolatileMemoryBackupDevice { get; set; }

    /// <summary>
    /// Unreliable Persistent Memory Region
    /// </summary>
    [DataMember(Name = "UnreliablePersistentMemoryRegion")]
    public bool? UnreliablePersistentMemoryRegion { get; set; }
}

/// <summary>
/// Nvme Endurance Group Critical Warning Summary
/// </summary>
[Serializable]
[DataContract(Name = "NvmeEnduranceGroupCriticalWarningSummary")]
public class NvmeEnduranceGroupCriticalWarningSummary
{
    /// <summary>
    /// Low Available Spare Capacity
    /// </summary>
    [DataMember(Name = "LowAvailableSpareCapacity")]
    public bool? LowAvailableSpareCapacity { get; set; }

    /// <summary>
    /// Degraded Reliability
    /// </summary>
    [DataMember(Name = "DegradedReliability")]
    public bool? DegradedReliability { get; set; }

    /// <summary>
    /// Read Only
    /// </summary>
    [DataMember(Name = "ReadOnly")]
    public bool? ReadOnly { get; set; }
}
