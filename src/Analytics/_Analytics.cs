using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Analytics;

/// <summary>
/// Represents the status of the Performance Monitor DI component
/// </summary>
public enum DataProviderStatus
{
	/// <summary>
	///   Operation succeeded.
	/// </summary>
	Normal        = 0,

	/// <summary>
	///   Performance Monitor DI is not installed, please install it from MSI package
	/// </summary>
	UnInstalled   = 1,

	/// <summary>
	///   Performance Monitor DI is not initialized, please call [Start***] method to complete initialization 
	/// </summary>
	UnInitialized = 2,
}

/// <summary>
/// Workload type
/// </summary>
public enum WorkloadType
{
	/// <summary>
	/// CPU
	/// </summary>
	[XmlEnum(Name = "CPU")] Cpu    = 0,

	/// <summary>
	/// Disk
	/// </summary>
	[XmlEnum(Name = "Disk")] Disk   = 1,

	/// <summary>
	/// Memory
	/// </summary>
    [XmlEnum(Name = "Memory")]Memory = 2,

	/// <summary>
	/// GPU
	/// </summary>
	[XmlEnum(Name = "GPU")] Gpu    = 3,
}

/// <summary>
/// Analytics series type
/// </summary>
public enum SeriesType
{
	/// <summary>
	/// Utilization
	/// </summary>
	[XmlEnum(Name = "Utilization")] Utilization =  0,
    
	/// <summary>
	/// Turbo
	/// </summary>
    [XmlEnum(Name = "Turbo")]       Turbo       =  1,
  
	/// <summary>
	/// Read
	/// </summary>
    [XmlEnum(Name = "Read")]        Read        =  2,
   
	/// <summary>
	/// Write
	/// </summary>
    [XmlEnum(Name = "Write")]       Write       =  3,

	/// <summary>
	/// PagePerSecond
	/// </summary>
    [XmlEnum(Name = "PagePerSecond")]PagePerSecond = 4,
    
	/// <summary>
	/// GpuMemory
	/// </summary>
	[XmlEnum(Name = "GpuMemory")]GpuMemory =5,
  
	/// <summary>
	/// FanSpeed
	/// </summary>
	[XmlEnum(Name = "FanSpeed")]FanSpeed    =6,

	/// <summary>
	/// Temperature
	/// </summary>
    [XmlEnum(Name = "Temperature")]Temperature =7,
}

/// <summary>
/// IAnalytics
/// </summary>
public interface IAnalytics : IContract
{
    /// <summary>
    /// Gets the status of the data provider
    /// </summary>
    DataProviderStatus GetDataProviderStatus();

    /// <summary>
    /// Starts the workload analysis
    /// </summary>
    /// <param name="duration">Duration of the analysis</param>
    void StartWorkloadAnalysis(uint duration);

    /// <summary>
    /// Stops the workload analysis
    /// </summary>
    void StopWorkloadAnalysis();

    /// <summary>
    /// Returns true if the workload analysis is running
    /// </summary>
    bool IsWorkloadAnalysisRunning();

    /// <summary>
    /// Starts the system analysis
    /// </summary>
    /// <param name="frequency">Sampling frequency</param>
    /// <param name="reportCount">Number of reports</param>
    void StartSystemAnalysis(uint frequency, uint reportCount);

    /// <summary>
    /// Stops the system analysis
    /// </summary>
    void StopSystemAnalysis();

    /// <summary>
    /// Returns true if the system analysis is running
    /// </summary>
    bool IsSystemAnalysisRunning();

    /// <summary>
    /// Gets the information of all processors
    /// </summary>
    ProcessorInformation GetAllProcessorInformation();

    /// <summary>
    /// Gets the system information
    /// </summary>
    SystemInformation GetSystemInformation();

    /// <summary>
    /// Gets the workload report
    /// </summary>
    string GetWorkloadReport();

    /// <summary>
    /// Gets the system reports
    /// </summary>
    List<SystemReport> GetSystemReports();

    /// <summary>
    /// Gets the workload analysis information
    /// </summary>
    WorkloadAnalysisInfo GetWorkloadAnalysisInfo();

    /// <summary>
    /// Gets the system analysis information
    /// </summary>
    SystemAnalysisInfo GetSystemAnalysisInfo();
}
