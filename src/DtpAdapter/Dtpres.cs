/*
 * Data contracts for readings gathered on a client: NVMe drive health, memory, NVIDIA graphics,
 * operating system details, system performance, power plans and power events, processes, services,
 * system identity and thermal sensors. Most readings are nullable, so a value that was not given
 * is sent as null rather than as zero. Readings travel as StampedDatatypeItem entries, each
 * pairing a timestamp and item id with an untyped value; they are grouped in
 * DataCollectionEventArgs and tied to the DataCollected event id. Every contract type states its
 * own wire name, so a renamed class or member keeps its name on the wire.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Torritix.Enterprise.Client.Framework.Contract.DtpAdapter
{
    /// <summary>
    /// Drive health readings. Temperature members are signed int?, so a value below zero can be
    /// carried, while counts, spare levels and times are uint?. The large counters are kept as raw
    /// byte arrays rather than numbers, so their width and byte order are set by whoever fills them
    /// and must be matched by whoever reads them.
    /// </summary>
    [Serializable]
    [DataContract(Name = "NvmeHealthInfo")]
    public class NvmeHealthInfo
    {
        [DataMember(Name = "CompositeTemperature")]
        public int? CompositeTemperature { get; set; }

        [DataMember(Name = "AvailableSpare")]
        public uint? AvailableSpare { get; set; }

        [DataMember(Name = "AvailableSpareThreshold")]
        public uint? AvailableSpareThreshold { get; set; }

        [DataMember(Name = "PercentageUsed")]
        public uint? PercentageUsed { get; set; }

        /// <summary>
        /// A null array and an empty array are distinct values on the wire, so a reader must check
        /// for both.
        /// </summary>
        [DataMember(Name = "DataUnitRead")]
        public byte[] DataUnitRead { get; set; }

        [DataMember(Name = "DataUnitWritten")]
        public byte[] DataUnitWritten { get; set; }

        [DataMember(Name = "HostReadCommands")]
        public byte[] HostReadCommands { get; set; }

        [DataMember(Name = "HostWrittenCommands")]
        public byte[] HostWrittenCommands { get; set; }

        [DataMember(Name = "ControllerBusyTime")]
        public byte[] ControllerBusyTime { get; set; }

        [DataMember(Name = "PowerCycles")]
        public byte[] PowerCycles { get; set; }

        [DataMember(Name = "PowerOnHours")]
        public byte[] PowerOnHours { get; set; }

        [DataMember(Name = "UnsafeShutdowns")]
        public byte[] UnsafeShutdowns { get; set; }

        [DataMember(Name = "MediaAndDataIntegrityErrors")]
        public byte[] MediaAndDataIntegrityErrors { get; set; }

        [DataMember(Name = "NumberOfErrorInfoLogEntries")]
        public byte[] NumberOfErrorInfoLogEntries { get; set; }

        [DataMember(Name = "WarningCompositeTemperatureTime")]
        public uint? WarningCompositeTemperatureTime { get; set; }

        [DataMember(Name = "CriticalCompositeTemperatureTime")]
        public uint? CriticalCompositeTemperatureTime { get; set; }

        [DataMember(Name = "TemperatureSensor1")]
        public int? TemperatureSensor1 { get; set; }

        [DataMember(Name = "TemperatureSensor2")]
        public int? TemperatureSensor2 { get; set; }

        [DataMember(Name = "TemperatureSensor3")]
        public int? TemperatureSensor3 { get; set; }

        [DataMember(Name = "TemperatureSensor4")]
        public int? TemperatureSensor4 { get; set; }

        [DataMember(Name = "TemperatureSensor5")]
        public int? TemperatureSensor5 { get; set; }

        [DataMember(Name = "TemperatureSensor6")]
        public int? TemperatureSensor6 { get; set; }

        [DataMember(Name = "TemperatureSensor7")]
        public int? TemperatureSensor7 { get; set; }

        [DataMember(Name = "TemperatureSensor8")]
        public int? TemperatureSensor8 { get; set; }

        [DataMember(Name = "ThermalMgmtTemperature1TransitionCount")]
        public uint? ThermalMgmtTemperature1TransitionCount { get; set; }

        [DataMember(Name = "ThermalMgmtTemperature2TransitionCount")]
        public uint? ThermalMgmtTemperature2TransitionCount { get; set; }

        [DataMember(Name = "TotalTimeForThermalMgmtTemperature1")]
        public uint? TotalTimeForThermalMgmtTemperature1 { get; set; }

        [DataMember(Name = "TotalTimeForThermalMgmtTemperature2")]
        public uint? TotalTimeForThermalMgmtTemperature2 { get; set; }

        /// <summary>
        /// CriticalWarning and EnduranceGroupCriticalWarningSummary are not nullable. When never
        /// set, they hold their enum's zero value and are sent that way, unlike the nullable
        /// readings above, which are sent as null.
        /// </summary>
        [DataMember(Name = "CriticalWarning")]
        public NvmeCriticalWarning CriticalWarning { get; set; }

        [DataMember(Name = "EnduranceGroupCriticalWarningSummary")]
        public NvmeEnduranceGroupCriticalWarningSummary EnduranceGroupCriticalWarningSummary { get; set; }
    }

    /// <summary>
    /// Further drive readings that sit beside NvmeHealthInfo inside SmartNvmeInfo. Here every
    /// temperature is uint?, so unlike in NvmeHealthInfo these cannot hold a value below zero.
    /// </summary>
    [Serializable]
    [DataContract(Name = "NvmeCustomizedHealthInfo")]
    public class NvmeCustomizedHealthInfo
    {
        [DataMember(Name = "WearLevelingCount")]
        public uint? WearLevelingCount { get; set; }

        [DataMember(Name = "UsedReservedBlockCountWorstCaseComponent")]
        public uint? UsedReservedBlockCountWorstCaseComponent { get; set; }

        [DataMember(Name = "UsedReservedBlockCountSsdTotal")]
        public uint? UsedReservedBlockCountSsdTotal { get; set; }

        [DataMember(Name = "ReservedBlockCountSsdTotal")]
        public uint? ReservedBlockCountSsdTotal { get; set; }

        [DataMember(Name = "MinimumTemperature")]
        public uint? MinimumTemperature { get; set; }

        [DataMember(Name = "MaximumTemperature")]
        public uint? MaximumTemperature { get; set; }

        /// <summary>
        /// This is held as raw bytes like the large counters in NvmeHealthInfo, so the contract
        /// gives it no fixed numeric width.
        /// </summary>
        [DataMember(Name = "TotalDataWrittenByController")]
        public byte[] TotalDataWrittenByController { get; set; }

        [DataMember(Name = "AccumulatedHostActiveIdleCounter")]
        public uint? AccumulatedHostActiveIdleCounter { get; set; }

        [DataMember(Name = "AccumulatedNonOperationalPowerStateCounter")]
        public uint? AccumulatedNonOperationalPowerStateCounter { get; set; }

        [DataMember(Name = "AbnormalInputVccVoltageCounter")]
        public uint? AbnormalInputVccVoltageCounter { get; set; }
    }

    /// <summary>
    /// Bundles the two drive readings. Either part may be null, so a reader must check each one
    /// separately.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SmartNvmeInfo")]
    public class SmartNvmeInfo
    {
        [DataMember(Name = "HealthInfo")]
        public NvmeHealthInfo HealthInfo { get; set; }

        [DataMember(Name = "CustomizedHealthInfo")]
        public NvmeCustomizedHealthInfo CustomizedHealthInfo { get; set; }
    }

    /// <summary>
    /// Units differ between members: FreeMemoryInKiloBytes is a whole count of kilobytes, while
    /// AvailableMemoryInBytes is a float count of bytes. The two must be brought to one unit before
    /// they are compared.
    /// </summary>
    [Serializable]
    [DataContract(Name = "MemoryDynamicInfo")]
    public class MemoryDynamicInfo
    {
        // The amount of free physical memory in KBytes.
        [DataMember(Name = "FreeMemoryInKiloBytes")]
        public ulong? FreeMemoryInKiloBytes { get; set; }

        // The amount of physical memory, in bytes, immediately available for allocation to a process
        [DataMember(Name = "AvailableMemoryInBytes")]
        public float? AvailableMemoryInBytes { get; set; }

        // The rate at which pages are read from or written to disk to resolve hard page faults, that is, caused by references to pages not resident in main memory.
        [DataMember(Name = "PagesPerSecond")]
        public float? PagesPerSecond { get; set; }

        //  Page faults occur when a process refers to a virtual memory page that is not in its working set in main memory and it may not cause the page to be fetched from disk.
        [DataMember(Name = "PageFaultsPerSecond")]
        public float? PageFaultsPerSecond { get; set; }
    }

    /// <summary>
    /// Total capacity is in bytes but the supported maximum is in kilobytes, so the two cannot be
    /// compared without converting one of them.
    /// </summary>
    [Serializable]
    [DataContract(Name = "MemoryStaticInfo")]
    public class MemoryStaticInfo
    {
        // The amount of total physical memory in bytes.
        [DataMember(Name = "TotalCapacityInBytes")]
        public ulong? TotalCapacityInBytes { get; set; }

        // Total quantity of maximum memory in KBytes supported by system motherboard and RAM.
        [DataMember(Name = "MaxSupportedMemoryInKilobytes")]
        public ulong? MaxSupportedMemoryInKilobytes { get; set; }

        // The label by which you know the object
        [DataMember(Name = "Name")]
        public string Name { get; set; }

        // Provides a textual description of the object.
        [DataMember(Name = "Description")]
        public string Description { get; set; }

        /// <summary>
        /// Capability lists on these types are plain strings, and nothing in these contracts gives
        /// their entries a meaning.
        /// </summary>
        [DataMember(Name = "Capability")]
        public List<string> Capability { get; set; }
    }

    /// <summary>
    /// Graphics readings with memory in megabytes and clocks in kilohertz. A clock of 1500 MHz is
    /// stored as 1500000, and any clock up to 4294967295 kHz fits in the uint.
    /// </summary>
    [Serializable]
    [DataContract(Name = "NvidiaGraphicDynamicInfo")]
    public class NvidiaGraphicDynamicInfo
    {
        [DataMember(Name = "AvailableMemoryMb")]
        public uint? AvailableMemoryMb { get; set; }

        [DataMember(Name = "TotalMemoryMb")]
        public uint? TotalMemoryMb { get; set; }

        [DataMember(Name = "GpuUtilization")]
        public uint? GpuUtilization { get; set; }

        [DataMember(Name = "MemUtilization")]
        public uint? MemUtilization { get; set; }

        [DataMember(Name = "EngineUtilization")]
        public uint? EngineUtilization { get; set; }

        [DataMember(Name = "BusUtilization")]
        public uint? BusUtilization { get; set; }

        [DataMember(Name = "FanSpeedPercent")]
        public uint? FanSpeedPercent { get; set; }

        [DataMember(Name = "CurrentGpuFrequencyInKhz")]
        public uint? CurrentGpuFrequencyInKhz { get; set; }

        [DataMember(Name = "BaseGpuFrequencyInKhz")]
        public uint? BaseGpuFrequencyInKhz { get; set; }

        [DataMember(Name = "CurrentMemoryFrequencyInKhz")]
        public uint? CurrentMemoryFrequencyInKhz { get; set; }

        [DataMember(Name = "BaseMemoryFrequencyInKhz")]
        public uint? BaseMemoryFrequencyInKhz { get; set; }

        /// <summary>
        /// This is the only signed member in the type, so a temperature below zero can be carried
        /// here.
        /// </summary>
        [DataMember(Name = "TemperatureCelsius")]
        public int? TemperatureCelsius { get; set; }
    }

    /// <summary>
    /// Operating system details, with almost all version and build values kept as strings rather
    /// than numbers. Comparing them as text would put "10" before "9", so they must be parsed
    /// before they are ordered.
    /// </summary>
    [Serializable]
    [DataContract(Name = "OperatingSystemInfo")]
    public class OperatingSystemInfo
    {
        [DataMember(Name = "OSVersion")]
        public string OSVersion { get; set; }

        [DataMember(Name = "Name")]
        public string Name { get; set; }

        [DataMember(Name = "EditionID")]
        public string EditionID { get; set; }

        [DataMember(Name = "OSArchitecture")]
        public string OSArchitecture { get; set; }

        [DataMember(Name = "BuildBranch")]
        public string BuildBranch { get; set; }

        [DataMember(Name = "Codename")]
        public string Codename { get; set; }

        [DataMember(Name = "MarketName")]
        public string MarketName { get; set; }

        [DataMember(Name = "ReleaseId")]
        public string ReleaseId { get; set; }

        [DataMember(Name = "Version")]
        public string Version { get; set; }

        [DataMember(Name = "CurrentMajorVersionNumber")]
        public string CurrentMajorVersionNumber { get; set; }

        [DataMember(Name = "CurrentMinorVersionNumber")]
        public string CurrentMinorVersionNumber { get; set; }

        [DataMember(Name = "CurrentVersion")]
        public string CurrentVersion { get; set; }

        [DataMember(Name = "CurrentBuildNumber")]
        public string CurrentBuildNumber { get; set; }

        [DataMember(Name = "UpdateBuildRevision")]
        public string UpdateBuildRevision { get; set; }

        /// <summary>
        /// MUILanguage is a list, so several languages can be reported, while OSLanguage and Locale
        /// each hold a single string.
        /// </summary>
        [DataMember(Name = "MUILanguage")]
        public List<string> MUILanguage { get; set; }

        [DataMember(Name = "OSLanguage")]
        public string OSLanguage { get; set; }

        [DataMember(Name = "Locale")]
        public string Locale { get; set; }

        [DataMember(Name = "ServicePackMajorVersion")]
        public string ServicePackMajorVersion { get; set; }

        [DataMember(Name = "ServicePackMinorVersion")]
        public string ServicePackMinorVersion { get; set; }

        [DataMember(Name = "SystemDirectory")]
        public string SystemDirectory { get; set; }

        [DataMember(Name = "WindowsDirectory")]
        public string WindowsDirectory { get; set; }

        [DataMember(Name = "Manufacturer")]
        public string Manufacturer { get; set; }

        [DataMember(Name = "ProductID")]
        public string ProductID { get; set; }

        [DataMember(Name = "LocaleName")]
        public string LocaleName { get; set; }

        [DataMember(Name = "Countrycode")]
        public string Countrycode { get; set; }

        [DataMember(Name = "CountryName")]
        public string CountryName { get; set; }

        [DataMember(Name = "Platform")]
        public string Platform { get; set; }

        [DataMember(Name = "MaximumOsMemoryInGigabytes")]
        public float? MaximumOsMemoryInGigabytes { get; set; }

        /// <summary>
        /// These nullable bools keep three states: true, false, and null when no value was given.
        /// </summary>
        [DataMember(Name = "IsUserAccessControlDisabled")]
        public bool? IsUserAccessControlDisabled { get; set; }

        [DataMember(Name = "IsSystemRestorePointEnabled")]
        public bool? IsSystemRestorePointEnabled { get; set; }

        [DataMember(Name = "IsWindowsDefragmentEnabled")]
        public bool? IsWindowsDefragmentEnabled { get; set; }

        [DataMember(Name = "IsWindowsDefragmentScheduled")]
        public bool? IsWindowsDefragmentScheduled { get; set; }

        /// <summary>
        /// DateTimeOffset keeps the offset from UTC along with the time, so the moment stays exact
        /// when it is read on a machine in another time zone.
        /// </summary>
        [DataMember(Name = "LastDefragmentTime")]
        public DateTimeOffset? LastDefragmentTime { get; set; }

        [DataMember(Name = "NextDefragmentTime")]
        public DateTimeOffset? NextDefragmentTime { get; set; }

        /// <summary>
        /// UserLocale is numeric and UserLocaleName is text. They are separate members, and nothing
        /// here keeps them consistent with each other.
        /// </summary>
        [DataMember(Name = "UserLocale")]
        public uint? UserLocale { get; set; }

        [DataMember(Name = "UserLocaleName")]
        public string UserLocaleName { get; set; }

        [DataMember(Name = "KernelVersion")]
        public string KernelVersion { get; set; }

        [DataMember(Name = "KernelArchitecture")]
        public string KernelArchitecture { get; set; }

        [DataMember(Name = "OSDistribution")]
        public string OSDistribution { get; set; }

        [DataMember(Name = "FileHistoryBackup")]
        public string FileHistoryBackup { get; set; }

        [DataMember(Name = "ScreenSaverEnabled")]
        public bool? ScreenSaverEnabled { get; set; }

        [DataMember(Name = "IsWindowsFirewallEnabled")]
        public bool? IsWindowsFirewallEnabled { get; set; }

        [DataMember(Name = "Capability")]
        public List<string> Capability { get; set; }

        [DataMember(Name = "GeoLocationId")]
        public int? GeoLocationId { get; set; }

        [DataMember(Name = "OobeDate")]
        public DateTimeOffset? OobeDate { get; set; }
    }


    /// <summary>
    /// System-wide performance counters, kept as public fields, which a DataContractSerializer
    /// handles like properties. SystemUpTimeInSeconds counts whole seconds, so 90061 means 1 day, 1
    /// hour, 1 minute and 1 second.
    /// </summary>
    [Serializable]
    [DataContract(Name = "OSSystemPerf")]
    public class OSSystemPerf
    {
        // OS process queue length
        [DataMember(Name = "ProcessorQueueLength")]
        public ulong? ProcessorQueueLength;

        // Total os threads.
        [DataMember(Name = "Threads")]
        public ulong? Threads;

        // Total os processes.
        [DataMember(Name = "Processes")]
        public ulong? Processes;

        // System up time in seconds
        [DataMember(Name = "SystemUpTimeInSeconds")]
        public ulong? SystemUpTimeInSeconds;

        // The number of bytes read by the OS per second. Does not include traffic caused when CPU accesses a page that is not currently stored in physical memory.
        [DataMember(Name = "FileReadBytesPerSec")]
        public ulong? FileReadBytesPerSec;

        // The number of read operations by the OS per second. Does not include traffic caused when CPU accesses a page that is not currently stored in physical memory.
        [DataMember(Name = "FileReadOperationsPerSec")]
        public ulong? FileReadOperationsPerSec;

        // The number of bytes written by the OS per second. Does not include traffic caused when CPU accesses a page that is not currently stored in physical memory.
        [DataMember(Name = "FileWriteBytesPerSec")]
        public ulong? FileWriteBytesPerSec;

        // The number of write operations by the OS per second. Does not include traffic caused when CPU accesses a page that is not currently stored in physical memory.
        [DataMember(Name = "FileWriteOperationsPerSec")]
        public ulong? FileWriteOperationsPerSec;
    }

    /// <summary>
    /// One set of power settings; PowerPlan keeps one instance as ACMode and another as DCMode.
    /// Times are in seconds, so 600 means ten minutes.
    /// </summary>
    [Serializable]
    [DataContract(Name = "PowerDeliveryMode")]
    public class PowerDeliveryMode
    {
        [DataMember(Name = "TurnOffDisplayAfterSeconds")]
        public uint? TurnOffDisplayAfterSeconds;

        [DataMember(Name = "SleepAfterSeconds")]
        public uint? SleepAfterSeconds;

        [DataMember(Name = "DisplayBrightnessPercentage")]
        public uint? DisplayBrightnessPercentage;
    }

    /// <summary>
    /// A named power plan with separate settings under ACMode and DCMode. Active is nullable, so a
    /// plan whose active state is not known is sent with null rather than false.
    /// </summary>
    [Serializable]
    [DataContract(Name = "PowerPlan")]
    public class PowerPlan
    {
        [DataMember(Name = "Name")]
        public string Name;

        [DataMember(Name = "Active")]
        public bool? Active;

        [DataMember(Name = "ACMode")]
        public PowerDeliveryMode ACMode;

        [DataMember(Name = "DCMode")]
        public PowerDeliveryMode DCMode;

        [DataMember(Name = "Capability")]
        public List<string> Capability;
    }

    /// <summary>
    /// PowerSource reports a current PowerStatus, while PowerSourceChangeEvent reports the
    /// PowerStatus a source changed to and when it did. Both use the same enum, so a current state
    /// and a change can be compared directly.
    /// </summary>
    [Serializable]
    [DataContract(Name = "PowerSource")]
    public class PowerSource
    {
        [DataMember(Name = "State")]
        public PowerStatus State;
    }

    [Serializable]
    [DataContract(Name = "PowerSourceChangeEvent")]
    public class PowerSourceChangeEvent
    {
        [DataMember(Name = "StateChange")]
        public PowerStatus StateChange;

        /// <summary>
        /// Timestamp is nullable, so a change event can be sent without a time.
        /// </summary>
        [DataMember(Name = "Timestamp")]
        public DateTimeOffset? Timestamp;
    }

    /// <summary>
    /// Records a suspend or resume as a SuspendResumeEventType with an optional time. Type is not
    /// nullable, so an unset instance carries the enum's zero value.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SuspendResumeEvent")]
    public class SuspendResumeEvent
    {
        [DataMember(Name = "Type")]
        public SuspendResumeEventType Type;

        [DataMember(Name = "Timestamp")]
        public DateTimeOffset? Timestamp;
    }

    /// <summary>
    /// Readings for one process, covering its identity and file version text as well as memory, CPU
    /// time and network figures. The network members are totals, while DataBytesPerSec is a rate;
    /// SamplingIntervalInSeconds is carried beside them.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ProcessInformation")]
    public class ProcessInformation
    {
        [DataMember(Name = "Name")]
        public string Name { get; set; }

        [DataMember(Name = "ProcessId")]
        public UInt32? ProcessId { get; set; }

        /// <summary>
        /// CPU and elapsed times are float seconds, so a fraction such as 0.25 s is kept.
        /// </summary>
        [DataMember(Name = "ProcessorTimeInSeconds")]
        public float? ProcessorTimeInSeconds { get; set; }
        
        [DataMember(Name = "ElapsedTimeInSeconds")]
        public float? ElapsedTimeInSeconds { get; set; }

        [DataMember(Name = "PagedPoolBytes")]
        public ulong? PagedPoolBytes { get; set; }

        [DataMember(Name = "PoolNonpagedBytes")]
        public ulong? PoolNonpagedBytes { get; set; }

        [DataMember(Name = "DataBytesPerSec")]
        public float? DataBytesPerSec { get; set; }

        [DataMember(Name = "WorkingSetPrivateInBytes")]
        public ulong? WorkingSetPrivateInBytes { get; set; }
        
        [DataMember(Name = "ModulePath")]
        public string ModulePath { get; set; }

        [DataMember(Name = "ProductVersion")]
        public string ProductVersion { get; set; }

        [DataMember(Name = "ProductName")]
        public string ProductName { get; set; }

        [DataMember(Name = "FileDescription")]
        public string FileDescription { get; set; }

        [DataMember(Name = "FileVersion")]
        public string FileVersion { get; set; }

        [DataMember(Name = "NetworkReceivedTotalInBytes")]
        public ulong? NetworkReceivedTotalInBytes { get; set; }

        [DataMember(Name = "NetworkSentTotalInBytes")]
        public ulong? NetworkSentTotalInBytes { get; set; }

        [DataMember(Name = "SamplingIntervalInSeconds")]
        public float? SamplingIntervalInSeconds { get; set; }
    }

    /// <summary>
    /// Unlike the other types here, this one has no Serializable or DataContract attribute. Its
    /// form on the wire therefore comes from the serializer's default handling of its public field.
    /// </summary>
    public class ProcessInformationSet
    {
        /// <summary>
        /// The list starts as null, because no instance is created here.
        /// </summary>
        public List<ProcessInformation> ProcessInfoList;
    }

    /// <summary>
    /// Holds the state of a service as a StatusType with a text description. Timetamp is nullable,
    /// so a status can be sent without a time.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ServiceStatus")]
    public class ServiceStatus
    {
        [DataMember(Name = "Description")]
        public string Description;

        [DataMember(Name = "Status")]
        public StatusType Status;

        [DataMember(Name = "Timetamp")]
        public DateTimeOffset? Timetamp;
    }

    /// <summary>
    /// Identity of the machine: BIOS, chassis, name, tags, dates and host name. ChassisType and
    /// ChassisCatalogue are not nullable, so an unset instance sends their enums' zero values,
    /// while the two dates are nullable and may be null.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SystemInformation")]
    public class SystemInformation
    {
        [DataMember(Name = "BiosVersion")]
        public string BiosVersion { get; set; }

        [DataMember(Name = "ChassisType")]
        public SystemChassisType ChassisType { get; set; }

        [DataMember(Name = "ChassisCatalogue")]
        public SystemChassisCatalogue ChassisCatalogue { get; set; }

        [DataMember(Name = "Name")]
        public string Name { get; set; }

        [DataMember(Name = "ServiceTag")]
        public string ServiceTag { get; set; }

        [DataMember(Name = "AssetTag")]
        public string AssetTag { get; set; }

        [DataMember(Name = "ManufactureDate")]
        public DateTimeOffset? ManufactureDate { get; set; }

        [DataMember(Name = "FirstPowerDate")]
        public DateTimeOffset? FirstPowerDate { get; set; }

        [DataMember(Name = "Hostname")]
        public string Hostname { get; set; }

        [DataMember(Name = "Capability")]
        public List<string> Capability { get; set; }

        [DataMember(Name = "Manufacturer")]
        public string Manufacturer { get; set; }
    }

    [Serializable]
    [DataContract(Name = "ThermalInfo")]
    public class ThermalInfo
    {
        /// <summary>
        /// TemperatureInCelsius is a signed int?, so a value below zero can be sent, and null means
        /// no reading was given.
        /// </summary>
        [DataMember(Name = "Description")]
        public string Description { get; set; }

        [DataMember(Name = "Location")]
        public ThermalLocation Location { get; set; }

        [DataMember(Name = "TemperatureInCelsius")]
        public int? TemperatureInCelsius { get; set; }
    }

    /// <summary>
    /// Carries one batch of stamped readings. The list is stored by reference, not copied, so later
    /// changes the caller makes to it show through, and a null list is kept as null.
    /// </summary>
    [Serializable]
    [DataContract(Name = "DataCollectionEventArgs")]
    public class DataCollectionEventArgs
    {
        [DataMember(Name = "Data")]
        public List<StampedDatatypeItem> Data { get; private set; }

        public DataCollectionEventArgs(List<StampedDatatypeItem> data)
        {
            Data = data;
        }
    }

    /// <summary>
    /// Holds the fixed id of the data-collected event. Code that matches on this event must use
    /// this exact Guid, so changing it breaks any match made against the old value.
    /// </summary>
    public static class DataCollectionEvent
    {
        public static readonly Guid DataCollected = new Guid("4C46254E-AE79-45B1-AC8F-F214136EFB9A");
    }

    /// <summary>
    /// One reading. Value is typed as object, so a DataContractSerializer can handle it only when
    /// its runtime type is a primitive or is registered as a known type. Timestamp is not nullable,
    /// unlike the timestamps elsewhere, so every item has a time.
    /// </summary>
    [Serializable]
    [DataContract(Name = "StampedDatatypeItem")]
    public class StampedDatatypeItem
    {
        [DataMember(Name = "Timestamp")]
        public DateTimeOffset Timestamp;

        [DataMember(Name = "ItemId")]
        public string ItemId;

        [DataMember(Name = "Value")]
        public object Value;

        /// <summary>
        /// Stores the three values as given with no checks, so a null item id or value is accepted.
        /// A DataContractSerializer does not run this constructor when it reads an item back, so
        /// nothing placed here would run on deserialization.
        /// </summary>
        public StampedDatatypeItem(DateTimeOffset time, string item, object value)
        {
            Timestamp = time;
            ItemId = item;
            Value = value;
        }
    }


}
