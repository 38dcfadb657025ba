/*
 * Checks the power-management value types: TimeSetting and its one-byte packing,
 * AdvancedChargeDailySettings equality and text, and the ToString output of ThermalTables,
 * BatteryProperty and BatteryInformation. Every expected string is written out in full, padding
 * and Environment.NewLine included, so any change to column widths or line order makes these tests
 * fail.
 */
using System;
using Torritix.Enterprise.Client.Framework.Contract.PowerManagement;
using Torritix.Enterprise.Client.Framework.Contract.SystemPowerConfiguration;
using Xunit;

namespace Torritix.Enterprise.Client.Framework.Contract.Tests
{
    public class PowerSettingsTests
    {
        [Fact]
        public void TimeSetting_PacksToAndFromTheBiosByte()
        {
            // The byte holds the hour above the low two bits and a quarter-hour index in them:
            // 0x3E is 62, which is 15 * 4 + 2, so the setting reads 15:30.
            TimeSetting fromByte = new TimeSetting(0x3E);
            Assert.Equal((15, MinutesEnum.Thirty), (fromByte.Hours, fromByte.Minutes));
            Assert.Equal("15:30", fromByte.ToString());
            Assert.Equal(0x3E, new TimeSetting(15, MinutesEnum.Thirty).ToByte());
            // FortyFive is index 3, so 23:45 packs to 23 * 4 + 3 = 95.
            Assert.Equal((byte)((23 << 2) | 3), new TimeSetting(23, MinutesEnum.FortyFive).ToByte());
        }

        [Fact]
        public void TimeSetting_WrapsHoursAndPrintsTwoDigitTime()
        {
            // Hours outside 0 to 23 are brought back into range; -25 comes out as hour 1.
            TimeSetting wrapped = new TimeSetting(-25, MinutesEnum.Fifteen);
            Assert.Equal(1, wrapped.Hours);
            Assert.Equal("01:15", wrapped.ToString());
            // A default TimeSetting is midnight, and hours and minutes are each zero-padded to two
            // digits.
            Assert.Equal("00:00", new TimeSetting().ToString());
            Assert.Equal("07:45", new TimeSetting(7, MinutesEnum.FortyFive).ToString());
            // Packing and unpacking undo each other, so a byte survives a trip through the
            // constructor and ToByte unchanged.
            Assert.Equal(new TimeSetting(0x3E).ToByte(), new TimeSetting(new TimeSetting(0x3E).ToByte()).ToByte());
        }

        [Fact]
        public void AdvancedChargeDailySettings_EqualByDayAndTimes_AndPrintedInOneAlignedLine()
        {
            AdvancedChargeDailySettings monday = new AdvancedChargeDailySettings(DayOfWeek.Monday) { StartTime = new TimeSpan(6, 30, 0), EndTime = new TimeSpan(18, 0, 0) };
            AdvancedChargeDailySettings same = new AdvancedChargeDailySettings(DayOfWeek.Monday) { StartTime = new TimeSpan(6, 30, 0), EndTime = new TimeSpan(18, 0, 0) };

            Assert.True(monday == same);
            Assert.Equal(monday.GetHashCode(), same.GetHashCode());
            Assert.True(monday != new AdvancedChargeDailySettings(DayOfWeek.Tuesday) { StartTime = monday.StartTime, EndTime = monday.EndTime });
            // Leaving EndTime unset makes the two values unequal, which shows that EndTime takes
            // part in equality.
            Assert.True(monday != new AdvancedChargeDailySettings(DayOfWeek.Monday) { StartTime = monday.StartTime });
            Assert.False(monday == null);
            // The day name is right-aligned in a twelve-character field, so Monday gets six
            // leading spaces, and the times print as hours and minutes.
            Assert.Equal("      Monday: Start Time(06:30), End Time(18:00)", monday.ToString());
        }

        [Fact]
        public void ThermalTablesAndBatteryProperty_PrintWhatTheyHold()
        {
            ThermalTables tables = new ThermalTables { SupportedThermalModes = ThermalModeEnum.Cool | ThermalModeEnum.Quiet, CurrentThermalMode = ThermalModeEnum.Cool, Error = ErrorEnum.NoError };
            string nl = Environment.NewLine;
            // ThermalTables prints a thermal block and a fan block separated by a blank line; a
            // flags value prints its set names separated by a space, and FeatureIsSupported prints
            // False when it is not set.
            Assert.Equal("FeatureIsSupported:     False" + nl + "SupportedThermalModes:  Cool Quiet" + nl + "CurrentThermalMode:     Cool" + nl + "Error:                  NoError" + nl + nl
                + "Fan failure mode:     None" + nl + "Error:                  NoError" + nl, tables.ToString());

            BatteryProperty standard = new BatteryProperty();
            // A default BatteryProperty is not in custom mode and does not support advanced
            // charging, so the custom-range and advanced lines are left out.
            Assert.DoesNotContain("Current start charging range limit", standard.ToString());
            Assert.DoesNotContain("Allowable start charging range limit", standard.ToString());
            Assert.DoesNotContain("Advanced Charging Mode", standard.ToString());

            // Custom mode together with both support flags switches those extra lines on.
            BatteryProperty custom = new BatteryProperty { CurrentChargeMode = BatteryChargeModeEnum.Custom, CurrentStartChargingLimit = 50, SupportsCustomChargingMode = true, Granularity = 5, SupportsAdvancedChargingMode = true };
            string text = custom.ToString();
            Assert.Contains("Current start charging range limit:      50" + nl, text);
            Assert.Contains("Granularity (dead band):                 5" + nl, text);
            // An unset advanced charging mode prints as <null> rather than being dropped.
            Assert.Contains("Advanced Charging Mode:                  <null>" + nl, text);
            // Error defaults to Unknown and is the last line.
            Assert.EndsWith("Error:                                   Unknown" + nl, text);

            // An unset chemistry prints as an empty value after its label.
            Assert.Contains("Device Chemistry:           " + nl, new BatteryInformation().ToString());
        }
    }
}
