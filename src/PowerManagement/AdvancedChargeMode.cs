/*
 * Holds a charge schedule made of a version string, optional raw bytes and one
 * AdvancedChargeModeDailySettings per weekday key. It renders the schedule as text: a Version
 * line, then one line from each daily value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace Torritix.Enterprise.Client.Framework.Contract.PowerManagement
{
    [DataContract(Name = "AdvancedChargeMode")]
    public class AdvancedChargeMode
    {
        [DataMember(Name = "RawBufferData")]
        public byte[] RawBufferData { get; set; }
        [DataMember(Name = "Version")]
        public string Version { get; set; } = "01.00";
        [DataMember(Name = "DailySettings")]
        public Dictionary<DayOfWeek, AdvancedChargeModeDailySettings> DailySettings { get; set; } = new Dictionary<DayOfWeek, AdvancedChargeModeDailySettings>();

        public AdvancedChargeMode()
        {
            DailySettings = new Dictionary<DayOfWeek, AdvancedChargeModeDailySettings>();
        }

        public override string ToString()
        {
            var stringBuilder = new StringBuilder();

            stringBuilder.AppendLine($"Version: {Version}");

            // Each daily value formats itself. An empty dictionary yields only the Version line,
            // and RawBufferData is never printed.
            foreach (var dailySettings in DailySettings.Values)
            {
                stringBuilder.AppendLine(dailySettings.ToString());
            }

            return stringBuilder.ToString();
        }
    }
}
