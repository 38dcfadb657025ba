/*
 * Checks SettingsName, a dotted name split into parts. The tests cover access to the parts,
 * cutting parts away, ordinal equality, and the conversions to and from string, including the
 * TypeConverter.
 */
using System.ComponentModel;
using Torritix.Enterprise.Client.Framework.Contract.Settings;
using Xunit;

namespace Torritix.Enterprise.Client.Framework.Contract.Tests
{
    public class SettingsNameTests
    {
        [Fact]
        public void Parts_AreSplitOnTheDot()
        {
            SettingsName name = new SettingsName("IProximitySensor.WalkAwayLock.Timer");

            // The parts are the pieces between the dots, three in this name.
            Assert.Equal(3, name.PartCount);
            Assert.Equal("WalkAwayLock", name[1]);
            Assert.Equal("IProximitySensor", name.FirstPart);
            Assert.Equal("Timer", name.LastPart);
            // The explicit cast to string[] gives the parts in order.
            Assert.Equal(new[] { "IProximitySensor", "WalkAwayLock", "Timer" }, (string[])name);
            Assert.Equal("A.B", new SettingsName("A", "B").ToString());
            // A null string makes an empty name whose text is the empty string.
            Assert.True(new SettingsName((string)null).IsEmpty);
            Assert.False(name.IsEmpty);
            Assert.Equal(string.Empty, new SettingsName((string)null).ToString());
        }

        [Fact]
        public void SubNameAndTrim_CutPartsAway()
        {
            SettingsName name = new SettingsName("A.B.C.D");

            // SubName takes a start index and a count; from A.B.C.D, start 1 with count 2 keeps B
            // and C.
            Assert.Equal("B.C", name.SubName(1, 2).ToString());
            // Without a count, SubName keeps everything from the start index to the end.
            Assert.Equal("C.D", name.SubName(2).ToString());
            Assert.Equal(string.Empty, name.SubName(1, 0).ToString());
            // Leading dots produce empty parts, which TrimStart drops; TrimEnd does the same at
            // the end.
            Assert.Equal("A.B", new SettingsName("..A.B").TrimStart().ToString());
            Assert.Equal("A.B", new SettingsName("A.B..").TrimEnd().ToString());
            Assert.Equal("A.B", new SettingsName("A.B").TrimStart().TrimEnd().ToString());
            // A name made only of dots trims down to the empty name.
            Assert.Equal(string.Empty, new SettingsName("..").TrimStart().ToString());
        }

        [Fact]
        public void Equality_IsOrdinalOnTheWholeName()
        {
            Assert.True(new SettingsName("A", "B") == new SettingsName("A.B"));
            Assert.Equal(new SettingsName("A.B").GetHashCode(), new SettingsName("A", "B").GetHashCode());
            // Comparison is ordinal and case-sensitive on the joined name.
            Assert.True(new SettingsName("A.B") != new SettingsName("a.b"));
            // Equals with a plain string is false, so a SettingsName only equals another
            // SettingsName.
            Assert.False(new SettingsName("A.B").Equals("A.B"));
        }

        [Fact]
        public void StringConversions_AndTheTypeConverter_GoBothWays()
        {
            // The implicit conversions work in both directions, from string and to string.
            SettingsName fromString = "A.B";
            string toString = new SettingsName("C.D");
            Assert.Equal("B", fromString.LastPart);
            Assert.Equal("C.D", toString);

            TypeConverter converter = TypeDescriptor.GetConverter(typeof(SettingsName));
            Assert.True(converter.CanConvertFrom(typeof(string)));
            Assert.Equal(new SettingsName("E.F"), converter.ConvertFromString("E.F"));
            Assert.Equal("E.F", converter.ConvertToString(new SettingsName("E.F")));
            // ConvertTo given a string value and the SettingsName target type also produces a
            // SettingsName.
            Assert.Equal(new SettingsName("G"), converter.ConvertTo("G", typeof(SettingsName)));
        }
    }
}
