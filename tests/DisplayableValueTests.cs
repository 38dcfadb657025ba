/*
 * Checks DisplayableValue<T>: equality needs both the value and its display text to match, and
 * ToString writes "value (text)".
 */
using Xunit;

namespace Torritix.Enterprise.Client.Framework.Contract.Tests
{
    public class DisplayableValueTests
    {
        [Fact]
        public void Equality_NeedsBothTheInvariantAndTheLocalizedText()
        {
            DisplayableValue<int> five = new DisplayableValue<int>(5, "5");

            // Built from 5 alone, it equals (5, "5") and hashes alike, so its display text comes
            // out as "5".
            Assert.True(five == new DisplayableValue<int>(5));
            Assert.Equal(five.GetHashCode(), new DisplayableValue<int>(5).GetHashCode());
            Assert.True(five != new DisplayableValue<int>(5, "5.0"));
            Assert.True(five != new DisplayableValue<int>(6, "5"));
            // A bare int never equals the wrapper.
            Assert.False(five.Equals(5));
            Assert.True(default(DisplayableValue<string>) == new DisplayableValue<string>(null, null));
        }

        [Fact]
        public void ToString_WritesNullPartsAsNull()
        {
            Assert.Equal("5 (five)", new DisplayableValue<int>(5, "five").ToString());
            // A null part prints as the word null.
            Assert.Equal("null (x)", new DisplayableValue<string>(null, "x").ToString());
            Assert.Equal("x (null)", new DisplayableValue<string>("x", null).ToString());
        }
    }
}
