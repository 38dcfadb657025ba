/*
 * Data contracts for a weekly charge schedule. AdvancedCharge carries a version string and a map
 * from day of week to one daily setting. Each AdvancedChargeDailySettings holds a start and end
 * time and compares by value. The schedule's ToString prints the version and then one line per
 * entry.
 */
using Torritix.Asimov.FrameworkCore;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace Torritix.Enterprise.Client.Framework.Contract.SystemPowerConfiguration
{
    /// <summary>
    /// Advanced charge configuration type
    /// </summary>
    [Serializable]
    [DataContract(Name = "AdvancedCharge")]
    public class AdvancedCharge
    {
        /// <summary>
        /// Gets or sets current version number for the configuration
        /// </summary>
        [DataMember(Name = "Version")]
        public string Version { get; set; } = "01.00";

        /// <summary>
        /// Gets or sets Advanced Charge daily settings
        /// </summary>
        [DataMember(Name = "DailySettings")]
        public Dictionary<DayOfWeek, AdvancedChargeDailySettings> DailySettings { get; set; } = new Dictionary<DayOfWeek, AdvancedChargeDailySettings>();

        /// <summary>
        /// Initializes a new instance of the <see cref="AdvancedCharge" /> class.
        /// </summary>
        public AdvancedCharge() => DailySettings = new Dictionary<DayOfWeek, AdvancedChargeDailySettings>();

        /// <inheritdoc/>
        public override string ToString()
        {
            StringBuilder value = new();
            value.AppendLine($"Version: {Version}");

            // Entries print in the dictionary's enumeration order, not sorted by day; an empty map
            // yields only the version line.
            foreach (AdvancedChargeDailySettings daySettings in DailySettings.Values)
            {
                value.AppendLine(daySettings.ToString());
            }

            return value.ToString();
        }
    }

    /// <summary>
    /// One day's charging window; nothing here ties its DayOfWeek to the dictionary key it is
    /// stored under.
    /// </summary>
    [Serializable]
    [DataContract(Name = "AdvancedChargeDailySetting")]
    public class AdvancedChargeDailySettings
    {
        [DataMember(Name = "DayOfWeek")]
        public DayOfWeek DayOfWeek { get; set; }

        [DataMember(Name = "StartTime")]
        public TimeSpan StartTime { get; set; }

        [DataMember(Name = "EndTime")]
        public TimeSpan EndTime { get; set; }

        /// <summary>
        /// A new setting starts with both times at zero, so start and end are both 00:00.
        /// </summary>
        public AdvancedChargeDailySettings(DayOfWeek day)
        {
            DayOfWeek = day;
            StartTime = TimeSpan.Zero;
            EndTime = TimeSpan.Zero;
        }

        /// <summary>
        /// Hashes the same three members that Equals compares, so equal settings give equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return ObjectEx.CombineHashCode(DayOfWeek, StartTime, EndTime);
        }

        public override bool Equals(object obj)
        {
            AdvancedChargeDailySettings setting = obj as AdvancedChargeDailySettings;

            // Null or any object that is not an AdvancedChargeDailySettings yields false.
            return setting is not null && (DayOfWeek == setting.DayOfWeek && StartTime == setting.StartTime && EndTime == setting.EndTime);
        }

        /// <summary>
        /// Example: Monday with StartTime 1:30 and EndTime 6:00 prints "      Monday: Start
        /// Time(01:30), End Time(06:00)", the name padded to 12 characters; hh shows only the hours
        /// part, so a 25-hour span prints 01.
        /// </summary>
        public override string ToString() => DayOfWeek.ToString().PadLeft(12) + ": Start Time(" + StartTime.ToString("hh\\:mm") + "), End Time(" + EndTime.ToString("hh\\:mm") + ")";

        /// <summary>
        /// Both operators go through object.Equals, which handles null and same-reference cases
        /// before calling the override above.
        /// </summary>
        public static bool operator ==(AdvancedChargeDailySettings left, AdvancedChargeDailySettings right) => Equals(left, right);

        public static bool operator !=(AdvancedChargeDailySettings left, AdvancedChargeDailySettings right) => !Equals(left, right);
    }
}
