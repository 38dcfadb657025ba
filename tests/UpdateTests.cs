/*
 * Checks the value types used for updates: LanguageValue parsing a language tag, Language being
 * created only for known values, and TimeRange storing its bounds in UTC.
 */
using System;
using Torritix.Enterprise.Client.Framework.Contract.Update;
using Xunit;

namespace Torritix.Enterprise.Client.Framework.Contract.Tests
{
    public class UpdateTests
    {
        [Fact]
        public void LanguageValue_SplitsLanguageAndCountry_AndRefusesOtherForms()
        {
            // The tag is a lower-case language code, optionally followed by a hyphen and an
            // upper-case country code.
            LanguageValue value = new LanguageValue("en-US");
            Assert.Equal(("en", "US"), (value.LanguageCode, value.CountryCode));
            // A tag with no country gives an empty country code.
            Assert.Equal(("de", string.Empty), (new LanguageValue("de").LanguageCode, new LanguageValue("de").CountryCode));
            // Explicit conversions work in both directions between the tag and LanguageValue, and
            // equality compares the values.
            Assert.Equal("en-US", (string)value);
            Assert.True(value == (LanguageValue)"en-US");
            Assert.True(value != new LanguageValue("en-GB"));

            Assert.Throws<ArgumentNullException>(() => new LanguageValue(null));
            // Letter case is checked: an upper-case language or a lower-case country is refused,
            // and so is a third part.
            Assert.Throws<ArgumentException>(() => new LanguageValue("EN"));
            Assert.Throws<ArgumentException>(() => new LanguageValue("en-us"));
            Assert.Throws<ArgumentException>(() => new LanguageValue("en-US-x"));
        }

        [Fact]
        public void Language_IsCreatedOnlyForAKnownValue()
        {
            // Create looks the value up among the predefined languages and returns that instance.
            Language english = Language.Create(new LanguageValue("en"));
            Assert.Equal(Language.English, english);
            Assert.Equal("English", english.Name);
            Assert.Equal("en", english.ToString());

            // TryCreate returns false for a value with no predefined language, and Create throws
            // ArgumentException for the same value.
            Assert.False(Language.TryCreate(new LanguageValue("fr"), out _));
            Assert.Throws<ArgumentException>(() => Language.Create(new LanguageValue("fr")));
        }

        [Fact]
        public void TimeRange_IsKeptInUtc()
        {
            TimeRange last = TimeRange.Last(TimeSpan.FromHours(2));
            // Last(span) ends at the current UTC time and starts span earlier.
            Assert.Equal(TimeSpan.FromHours(2), last.To - last.From);
            Assert.Equal(DateTimeKind.Utc, last.From.Kind);
            Assert.True(Math.Abs((DateTime.UtcNow - last.To).TotalMinutes) < 1);

            DateTime local = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Local);
            DateTime utc = new DateTime(2026, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            TimeRange range = TimeRange.Range(local, utc);
            // Local bounds are converted to UTC and UTC bounds are kept as they are; the bounds
            // are not reordered, so a From later than To stays as given.
            Assert.Equal((local.ToUniversalTime(), utc), (range.From, range.To));

            TimeRange all = TimeRange.All();
            Assert.Equal((DateTime.MinValue, DateTime.MaxValue), (all.From, all.To));
            // DateTime equality ignores Kind, so Kind is checked separately.
            Assert.Equal(DateTimeKind.Utc, all.To.Kind);
        }
    }
}
