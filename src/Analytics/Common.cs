/*
 * Holds hardware and analysis descriptors and an XML model of workload utilization samples.
 * Callers build a WorkloadAnalysis, add Workload entries and fill each one through AddSeries,
 * which turns sorted, time-keyed dictionaries into WorkloadSeries lists. Serialize then writes the
 * model to a file as indented XML, and Deserialize reads such a file back with schema validation
 * on. Both file methods catch every exception and report failure only through their return value:
 * false or null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Analytics
{
    public struct ProcessorInformation
    {
        public string Name { get; set; }
        public int SocketCount { get; set; }
        public int CoreCount { get; set; }
        public bool HyperThreadingEnabled { get; set; }

        /// <summary>
        /// Gets or sets the L1 cache size. It's value is in bytes.
        /// </summary>
        public uint L1CacheSize { get; set; }

        /// <summary>
        /// Gets or sets the L2 cache size. It's value is in bytes.
        /// </summary>
        public uint L2CacheSize { get; set; }

        /// <summary>
        /// Gets or sets the L3 cache size. It's value is in bytes.
        /// </summary>
        public uint L3CacheSize { get; set; }

        public int LogicalProcessorCount { get; set; }
    }

    /// <summary>
    /// As a struct, each copy is independent. The constructor sets all five properties and checks
    /// nothing, so EndTime may precede StartTime and GeneratedReportCount may exceed ReportCount.
    /// </summary>
    public struct SystemAnalysisInfo
    {
        public uint ReportFrequency { get; set; } // unit is minutes
        public uint ReportCount { get; set; }
        public uint GeneratedReportCount { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }

        public SystemAnalysisInfo(uint reportFrequency,
                                  uint reportCount,
                                  uint generatedReportCount,
                                  DateTime startTime,
                                  DateTime endTime)
        {
            ReportFrequency = reportFrequency;
            ReportCount = reportCount;
            GeneratedReportCount = generatedReportCount;
            StartTime = startTime;
            EndTime = endTime;
        }
    }

    public struct SystemInformation
    {
        public string SystemName { get; set; }
        public string ServiceTag { get; set; }
        public string Processor { get; set; }
        public string Memory { get; set; }
        public string Graphics { get; set; }
        public string Display { get; set; }
        public string Disk { get; set; }
        public string Network { get; set; }
    }

    /// <summary>
    /// DataContract serialization writes only the three DataMember properties, under the fixed
    /// names given, so renaming a property leaves the wire format unchanged.
    /// </summary>
    [DataContract(Name = "SystemReport")]
    public struct SystemReport
    {
        [DataMember(Name = "FilePath")]
        public string FilePath { get; set; }

        [DataMember(Name = "StartTime")]
        public DateTime StartTime { get; set; }

        [DataMember(Name = "EndTime")]
        public DateTime EndTime { get; set; }
    }

    [Serializable]
    public class TopProcessData
    {
        [XmlAttribute]
        public double Time { get; set; }

        /// <summary>
        /// Because XmlElement is placed on a list, each string becomes its own Process element
        /// directly inside the parent, with no wrapping list element.
        /// </summary>
        [XmlElement("Process")]
        public List<string> Processes { get; set; }
    }

    [Serializable]
    public class UtilizationData
    {
        [XmlAttribute]
        public double Time { get; set; }

        [XmlAttribute]
        public double Utilization { get; set; } // unit is percent
    }

    [Serializable]
    [XmlRoot("Workload")]
    public class Workload
    {
        [XmlAttribute]
        public WorkloadType Type { get; set; }

        [XmlAttribute]
        public double MaxUtilization { get; set; } // unit is percent

        [XmlAttribute]
        public double AvgUtilization { get; set; } // unit is percent

        /// <summary>
        /// Each series is written as a repeated Series element. The initializer supplies an empty
        /// list, so AddSeries can append without a null check.
        /// </summary>
        [XmlElement("Series")]
        public List<WorkloadSeries> DataSeries { get; set;} = new List<WorkloadSeries>();

        /// <summary>
        /// Builds one WorkloadSeries and appends it. Calling again with the same type adds a second
        /// series rather than replacing the first. For series {0: 12.5, 60: 40} it produces Time 0
        /// with 12.5, then Time 60 with 40, in ascending key order because SortedDictionary
        /// enumerates by key. A null series throws.
        /// </summary>
        public void AddSeries(SeriesType type, SortedDictionary<double, double> series, SortedDictionary<double, string[]> processes = null)
        {
            WorkloadSeries workloadSeries = new WorkloadSeries { Type = type };

            foreach (var kvp in series)
            {
                workloadSeries.Utilizations.Add(new UtilizationData { Time = kvp.Key, Utilization = kvp.Value });
            }

            if (processes != null)
            {
                foreach (var kvp in processes)
                {
                    // Each array is copied into a new list, so later changes to the caller's array
                    // do not reach the series.
                    workloadSeries.TopProcesses.Add(new TopProcessData { Time = kvp.Key, Processes = new List<string>(kvp.Value) });
                }
            }

            // The series is added only after both loops finish, so an exception above leaves
            // DataSeries unchanged.
            DataSeries.Add(workloadSeries);
        }
    }

    [Serializable]
    [XmlRoot("WorkloadAnalysis")]
    public class WorkloadAnalysis
    {
        /// <summary>
        /// XmlSerializer runs this initializer when it creates the object, so a file without a
        /// Version element reads back as 1.0.
        /// </summary>
        [XmlElement("Version")]
        public string Version { get; set; } = "1.0";

        [XmlElement("Workload")]
        public List<Workload> Workloads { get; set; } = new List<Workload>();

        public bool Serialize(string filePath)
        {
            try
            {
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                // Mapping an empty prefix to an empty namespace stops the serializer from adding
                // its default xsi and xsd declarations to the root element.
                ns.Add(string.Empty, string.Empty);
                XmlSerializer serializer = new XmlSerializer(typeof(WorkloadAnalysis));

                byte[] bytes;
                // The XML is built in memory first and the file is written in one call afterwards,
                // so a serialization error leaves the target file untouched.
                using (MemoryStream memoryStream = new MemoryStream())
                using (XmlTextWriter writer = new XmlTextWriter(memoryStream, System.Text.Encoding.UTF8))
                {
                    writer.Formatting = Formatting.Indented;
                    serializer.Serialize(writer, this, ns);
                    bytes = memoryStream.ToArray();
                }

                File.WriteAllBytes(filePath, bytes);
                return true;
            }
            catch
            {
                // Any failure ends here, whether in serialization or in writing the file, for
                // example a bad path or denied access. Callers get false without the cause.
                return false;
            }
        }

        public static WorkloadAnalysis Deserialize(string filePath)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(WorkloadAnalysis));
                XmlReaderSettings settings = new XmlReaderSettings();
                // Schema validation is on, and inline schemas and schemaLocation hints are
                // processed. An error thrown while reading is caught below like any other failure.
                settings.ValidationType = ValidationType.Schema;
                settings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ProcessInlineSchema;
                settings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ProcessSchemaLocation;
                settings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ReportValidationWarnings;
                using (XmlReader reader = XmlReader.Create(filePath, settings))
                {
                    return (WorkloadAnalysis)serializer.Deserialize(reader);
                }
            }
            catch
            {
                // A missing file, malformed XML, a schema failure or a type mismatch all yield
                // null, so callers must check for null.
                return null;
            }
        }
    }

    public struct WorkloadAnalysisInfo
    {
        public uint Duration { get; set; } // unit is seconds
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }

        public WorkloadAnalysisInfo(uint duration, DateTime startTime, DateTime endTime)
        {
            Duration = duration;
            StartTime = startTime;
            EndTime = endTime;
        }
    }

    [Serializable]
    public class WorkloadSeries
    {
        [XmlAttribute]
        public SeriesType Type { get; set; }

        /// <summary>
        /// Each sample is written as its own Utilizations element with Time and Utilization
        /// attributes. TopProcesses entries likewise repeat without a wrapper.
        /// </summary>
        [XmlElement("Utilizations")]
        public List<UtilizationData> Utilizations { get; set; } = new List<UtilizationData>();

        [XmlElement("TopProcesses")]
        public List<TopProcessData> TopProcesses { get; set; } = new List<TopProcessData>();
    }
}
