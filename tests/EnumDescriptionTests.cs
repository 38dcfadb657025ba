/*
 * Checks GetDescription: a member with a Description gives that text, while Esc, which has none,
 * gives its name.
 */
using Torritix.Enterprise.Client.Framework.Contract.ProximitySensor;
using Torritix.Enterprise.Client.Framework.Contract.Toast;
using Xunit;

namespace Torritix.Enterprise.Client.Framework.Contract.Tests
{
    public class EnumDescriptionTests
    {
        [Fact]
        public void GetDescription_GivesTheDescription_OrTheNameWhereThereIsNone()
        {
            Assert.Equal("Setting OD snooze timer to 90 minutes", ODSnoozeTimers.Minutes90.GetDescription());
            Assert.Equal("Esc", PressKey.Esc.GetDescription());
        }
    }
}
