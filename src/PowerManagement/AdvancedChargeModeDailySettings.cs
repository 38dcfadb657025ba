/*
 * Describes one weekday's charge settings as two TimeSetting values and formats them on a single
 * line.
 */
using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.PowerManagement
{
    [DataContract(Name = "AdvancedChargeModeDailySettings")]
    public class AdvancedChargeModeDailySettings
    {
        [DataMember(Name = "DayOfWeek")]
        public DayOfWeek DayOfWeek { get; set; }
        [DataMember(Name = "BeginningOfDay")]
        public TimeSetting BeginningOfDay { get; set; }
        [DataMember(Name = "WorkPeriod")]
        public TimeSetting WorkPeriod { get; set; }

        public AdvancedChargeModeDailySettings(DayOfWeek day)
        {
            DayOfWeek = day;
            BeginningOfDay = new TimeSetting();
            WorkPeriod = new TimeSetting();
        }

        public override string ToString()
        {
            // PadLeft(12) right-aligns the day name so that lines listed by
            // AdvancedChargeMode.ToString line up. For example, Monday, with six letters, gets six
            // leading spaces.
            return $"{DayOfWeek.ToString().PadLeft(12)}: Beginning of Day({BeginningOfDay.ToString()}), Work Period({WorkPeriod.ToString()})";
        }
    }
}
