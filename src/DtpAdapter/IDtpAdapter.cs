using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.DtpAdapter
{
    /// <summary>
    /// Dock locations sit at 0x11 to 0x14, which is the system location plus 0x10; for example
    /// PrimaryBattery 0x3 pairs with DockPrimaryBattery 0x13.
    /// </summary>
    [Serializable]
    [DataContract(Name = "BatteryLocation")]
    public enum BatteryLocation
    {
        [EnumMember]
        InvalidLocation = 0x0, // Location type is not initialized

        [EnumMember]
        LeftBayBattery = 0x1, // Battery is present on Left bay Leader

        [EnumMember]
        RightBayBattery = 0x2, // Battery is present on Right Bay Leader

        [EnumMember]
        PrimaryBattery = 0x3, // Present On Leader System

        [EnumMember]
        SecondaryBattery = 0x4, // Present On Easy Clip Module

        [EnumMember]
        DockLeftBattery = 0x11, // Primary Battery Present on Left clip

        [EnumMember]
        DockRightBattery = 0x12, // Primary Battery Present on Right Clip

        [EnumMember]
        DockPrimaryBattery = 0x13, // Primary Battery Present on Clip

        [EnumMember]
        DockSecondaryBattery = 0x14 // Secondary Battery Present on Clip
    }

    /// <summary>
    /// StatusUnknown (0x0) and Unknown (0x4) are distinct values, so code that tests for an unknown
    /// status has to handle both.
    /// </summary>
    [Serializable]
    [DataContract(Name = "BatteryStatus")]
    public enum BatteryStatus
    {
        [EnumMember]
        StatusUnknown = 0x0, // Unknown

        [EnumMember]
        OK = 0x1, // OK

        [EnumMember]
        Error = 0x2, // Error

        [EnumMember]
        Degraded = 0x3, // Degraded

        [EnumMember]
        Unknown = 0x4, // Unknown

        [EnumMember]
        PredictFailure = 0x5, // Predict Failure

        [EnumMember]
        Starting = 0x6, // Starting

        [EnumMember]
        Stopping = 0x7, // Stopping

        [EnumMember]
        Service = 0x8, // Service

        [EnumMember]
        Stressed = 0x9, // Stressed

        [EnumMember]
        NonRecover = 0xa, // NonRecover

        [EnumMember]
        NoContact = 0xb, // No Contact

        [EnumMember]
        LostComm = 0xc // Lost Comm
    }

    /// <summary>
    /// This contract name is also used by the PowerManager ChargingModes enum, but the two live in
    /// different namespaces and have different values, so they are not interchangeable.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ChargingModes")]
    public enum ChargingModes
    {
        [EnumMember]
        None = 0x0, // Unknown / Can't be determined

        [EnumMember]
        Charging = 0x1, // Adapter is plugged in & battery is charging or full

        [EnumMember]
        Discharging = 0x2, // On battery - discharging

        /// <summary>
        /// Dwell means external power is supplied while at most half the battery is used, so it
        /// counts as neither Charging nor Discharging.
        /// </summary>
        [EnumMember]
        Dwell = 0x3 // Max 50% of battery is used and external power is supplied
    }

    /// <summary>
    /// Values jump from 0 to 3, so casting a raw 1 or 2 gives a value with no named member.
    /// </summary>
    [Serializable]
    [DataContract(Name = "DiskType")]
    public enum DiskType
    {
        [EnumMember]
        Unknown = 0,

        [EnumMember]
        HDD = 3,

        [EnumMember]
        SSD = 4,

        [EnumMember]
        SCM = 5
    }

    /// <summary>
    /// Members carry no explicit values, so reordering them changes their numeric values.
    /// </summary>
    [Serializable]
    [DataContract(Name = "EventType")]
    public enum EventType
    {
        [EnumMember]
        Unknown,

        [EnumMember]
        QuickSetEvent,

        [EnumMember]
        SystemEvent
    }

    public interface IDtpAdapter : IContract
    {
        bool IsDtpReady();
        bool IsDtpInstalled();
        /// <summary>
        /// intervalInSecs defaults to 0, so callers that leave it out get the implementation's
        /// handling of a zero interval.
        /// </summary>
        bool RequestPeriodicCollections(Guid appId, List<Type> datatypeTypes, TimeSpan requestDuration, uint intervalInSecs = 0);
        List<StampedDatatypeItem> RetrievePeriodicCollectionData(Type datatypeTypes, DateTimeOffset fromTime, DateTimeOffset toTime);
        void CancelPeriodicRequests(Guid appId, List<Type> datatypeTypes);

        /// <summary>
        /// This mirrors RequestPeriodicCollections but has its own Retrieve and Cancel methods, so
        /// each request has to be retrieved and cancelled through the matching pair.
        /// </summary>
        bool RequestPeriodicCollectionsForAnalytics(Guid appId, List<Type> datatypeTypes, TimeSpan requestDuration, uint intervalInSecs = 0);
        List<StampedDatatypeItem> RetrieveAnalytics(Type datatypeTypes, DateTimeOffset fromTime, DateTimeOffset toTime);
        void CancelPeriodicRequestsForAnalytics(Guid appId, List<Type> datatypeTypes);

        List<StampedDatatypeItem> CollectData(Type datatypeTypes);

        /// <summary>
        /// Subscribed data comes back through IDtpCallback.ReceiveSubscriptionData and not as a
        /// return value.
        /// </summary>
        bool Subscribe(Guid appId, Type pluginType, List<Type> datatypeTypes);
        bool Unsubscribe(Guid appId, List<Type> datatypeTypes);
    }

    public interface IDtpCallback
    {
        void ReceiveSubscriptionData(List<StampedDatatypeItem> items);
    }

    [Serializable]
    [DataContract(Name = "PowerStatus")]
    public enum PowerStatus
    {
        [EnumMember]
        UnknownPowerStatus = 0x0, // Power status is unknown

        [EnumMember]
        AdapterConnected = 0x1, // Adapter is connected

        [EnumMember]
        OnBattery = 0x2 // Running on battery
    }

    [Serializable]
    [DataContract(Name = "StatusType")]
    public enum StatusType
    {
        [EnumMember]
        None,

        [EnumMember]
        StartService,

        [EnumMember]
        InService,

        [EnumMember]
        EndService
    }

    /// <summary>
    /// Members carry no explicit values, so the numeric values follow declaration order.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SuspendResumeEventType")]
    public enum SuspendResumeEventType
    {
        [EnumMember]
        None,

        [EnumMember]
        Suspend, // S3/Sleep/modern standby

        [EnumMember]
        Resume, // Power on from above

        [EnumMember]
        ModernStandby,

        [EnumMember]
        ResumeFromModernStandby
    }

    [Serializable]
    [DataContract(Name = "SystemChassisCatalogue")]
    public enum SystemChassisCatalogue
    {
        [EnumMember]
        ChassisTypeCatalogueReservedID = 0x0, // Reserved ID

        [EnumMember]
        DesktopCatalogue = 0x1, // Desktop SKU

        [EnumMember]
        LaptopCatalogue = 0x2, // Laptop SKU

        [EnumMember]
        UnknownCatalogue = 0x3 // Unknown SKU
    }

    /// <summary>
    /// Values run without gaps from 0x0 to 0x24, so any raw value above 0x24 has no named member.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SystemChassisType")]
    public enum SystemChassisType
    {
        [EnumMember]
        ChassisTypeReservedID = 0x0, // Reserved ID

        [EnumMember]
        OtherChassisType = 0x1, // Undefined chassis type

        [EnumMember]
        UnknownChassisType = 0x2, // Unknown chassis

        [EnumMember]
        Desktop = 0x3, // Desktop

        [EnumMember]
        LowProfileDesktop = 0x4, // Low Profile Desktop
        [EnumMember]
        PizzaBox = 0x5, // Pizza Box

        [EnumMember]
        MiniTower = 0x6, // Mini Tower

        [EnumMember]
        Tower = 0x7, // Tower

        [EnumMember]
        Portable = 0x8, // Portable

        [EnumMember]
        Laptop = 0x9, // Laptop

        [EnumMember]
        Notebook = 0xA, // Notebook

        [EnumMember]
        HandHeld = 0xB, // Hand Held

        [EnumMember]
        DockingStation = 0xC, // Docking Station

        [EnumMember]
        AllInOne = 0xD, // All in One

        [EnumMember]
        SubNotebook = 0xE, // Sub Notebook

        [EnumMember]
        SpaceSaving = 0xF, // Space-saving

        [EnumMember]
        LunchBox = 0x10, // Lunch Box

        [EnumMember]
        MainServerChassis = 0x11, // Main System Chassis

        [EnumMember]
        ExpansionChassis = 0x12, // Expansion Chassis

        [EnumMember]
        SubChassis = 0x13, // SubChassis

        [EnumMember]
        BusExpansionChassis = 0x14, // Bus Expansion Chassis

        [EnumMember]
        PeripheralChassis = 0x15, // Peripheral Chassis

        [EnumMember]
        RAIDChassis = 0x16, // RAID Chassis

        [EnumMember]
        RackMountChassis = 0x17, // Rack Mounted Chassis

        [EnumMember]
        SealedCasePC = 0x18, // Sealed-case Pc

        [EnumMember]
        MultiSystemChassis = 0x19, // Multi-system Chassis

        [EnumMember]
        CompactPCI = 0x1A, // CompactPCI

        [EnumMember]
        AdvancedTCA = 0x1B, // AdvancedTCA

        [EnumMember]
        Blade = 0x1C, // Blade

        [EnumMember]
        BladeEnclosure = 0x1D, // Blade Enclosure

        [EnumMember]
        Tablet = 0x1E, // Tablet

        [EnumMember]
        Convertible = 0x1F, // Convertible

        [EnumMember]
        Detachable = 0x20, // Detachable

        [EnumMember]
        IoTGateway = 0x21, // IoT Gateway

        [EnumMember]
        EmbeddedPC = 0x22, // EmbeddedPC

        [EnumMember]
        MiniPC = 0x23, // Mini PC

        [EnumMember]
        StickPC = 0x24 // Stick PC
    }

    /// <summary>
    /// Only the first member is set explicitly; the rest count up from 0 by declaration order, so
    /// ThermalLocationLte is 13.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ThermalLocation")]
    public enum ThermalLocation
    {
        [EnumMember]
        ThermalLocationUnknown = 0,

        [EnumMember]
        ThermalLocationCpuExternal,

        [EnumMember]
        ThermalLocationVideo,

        [EnumMember]
        ThermalLocationMemory1,

        [EnumMember]
        ThermalLocationPlatform,

        [EnumMember]
        ThermalLocationAmbient,

        [EnumMember]
        ThermalLocationHarddrive,

        [EnumMember]
        ThermalLocationCpuInternal,

        [EnumMember]
        ThermalLocationMemory2,

        [EnumMember]
        ThermalLocationChipset,

        [EnumMember]
        ThermalLocationCharger,

        [EnumMember]
        ThermalLocationBackPanel,

        [EnumMember]
        ThermalLocationMemory3,

        [EnumMember]
        ThermalLocationLte
    }
}
