/*
 * Tests that a WorkloadAnalysis written to a temporary file reads back with the same workloads and
 * series, and that reading a path that does not exist gives null.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Torritix.Enterprise.Client.Framework.Contract.Analytics;
using Xunit;

namespace Torritix.Enterprise.Client.Framework.Contract.Tests
{
    public class WorkloadAnalysisTests
    {
        [Fact]
        public void SerializeThenDeserialize_GivesBackTheWorkloadsAndTheirSeries()
        {
            Workload workload = new Workload { Type = WorkloadType.Memory, MaxUtilization = 90, AvgUtilization = 40.5 };
            // The pairs are added as 2 then 1, but SortedDictionary orders them by key, so the
            // expected read-back order is 1:10 then 2:20.
            workload.AddSeries(SeriesType.Write, new SortedDictionary<double, double> { { 2, 20 }, { 1, 10 } }, new SortedDictionary<double, string[]> { { 1, new[] { "editor", "browser" } } });
            WorkloadAnalysis analysis = new WorkloadAnalysis();
            analysis.Workloads.Add(workload);
            // A random name in the temp folder keeps runs from clashing, and no file is created
            // yet.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

            try
            {
                Assert.True(analysis.Serialize(path));
                WorkloadAnalysis read = WorkloadAnalysis.Deserialize(path);

                // The test never sets Version, so "1.0" must come from WorkloadAnalysis itself.
                Assert.Equal("1.0", read.Version);
                Workload readWorkload = Assert.Single(read.Workloads);
                // 90d makes the expected tuple's type match the double property.
                Assert.Equal((WorkloadType.Memory, 90d, 40.5), (readWorkload.Type, readWorkload.MaxUtilization, readWorkload.AvgUtilization));
                WorkloadSeries series = Assert.Single(readWorkload.DataSeries);
                Assert.Equal(SeriesType.Write, series.Type);
                Assert.Equal(new[] { "1:10", "2:20" }, series.Utilizations.Select(item => item.Time + ":" + item.Utilization));
                Assert.Equal(new[] { "editor", "browser" }, Assert.Single(series.TopProcesses).Processes);
            }
            finally
            {
                // This runs even when an assertion fails, and File.Delete does not throw if the
                // file was never written.
                File.Delete(path);
            }
        }

        [Fact]
        public void Deserialize_GivesNullForAMissingFile()
        {
            Assert.Null(WorkloadAnalysis.Deserialize(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())));
        }
    }
}
