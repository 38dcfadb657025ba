/*
 * Checks NotificationArgument, a name and value pair, and the Add extension that builds one
 * straight onto a list.
 */
using System.Collections.Generic;
using Torritix.Enterprise.Client.Framework.Contract.Notification;
using Xunit;

namespace Torritix.Enterprise.Client.Framework.Contract.Tests
{
    public class NotificationArgumentTests
    {
        [Fact]
        public void Add_PutsANamedArgumentOnTheList()
        {
            List<NotificationArgument> list = new List<NotificationArgument>();

            // Add builds the argument from the name and value and appends it.
            list.Add("Level", 80);

            Assert.Equal(new NotificationArgument("Level", 80), Assert.Single(list));
        }

        [Fact]
        public void Arguments_CompareHashAndPrintByNameAndValue()
        {
            Assert.Equal(new NotificationArgument("Level", 80).GetHashCode(), new NotificationArgument("Level", 80).GetHashCode());
            Assert.Equal(new NotificationArgument("Empty", null), new NotificationArgument("Empty", null));
            Assert.NotEqual(new NotificationArgument("Level", 80), new NotificationArgument("Level", 81));
            // Names compare with case, so "Level" and "level" differ.
            Assert.NotEqual(new NotificationArgument("Level", 80), new NotificationArgument("level", 80));
            Assert.False(new NotificationArgument("Level", 80).Equals("Level"));
            // ToString quotes the value, and a null value is written as <null>.
            Assert.Equal("Level: \"80\"", new NotificationArgument("Level", 80).ToString());
            Assert.Equal("Empty: \"<null>\"", new NotificationArgument("Empty", null).ToString());
        }
    }
}
