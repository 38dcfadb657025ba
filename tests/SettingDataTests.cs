/*
 * Checks how SettingData builds a tree of nodes from dotted setting names. UpdateSubSetting and
 * CreateOrUpdateSubSetting look the name up in a mapping to a path of node names, create any
 * missing nodes along that path, set the value on the last node and return it. A name with no
 * mapping returns null and leaves the tree as it was.
 */
using System.Linq;
using Torritix.Enterprise.Client.Framework.Contract.Monitor;
using Torritix.Enterprise.Client.Framework.Contract.Settings;
using Xunit;

namespace Torritix.Enterprise.Client.Framework.Contract.Tests
{
    public class SettingDataTests
    {
        [Fact]
        public void UpdateSubSetting_PlacesAMappedKeyOnItsSlashPath()
        {
            SettingData root = new SettingData { Name = "Root" };

            // The key maps to WalkAwayLock and then LockTime, so two nodes are created below the
            // root and the leaf is returned.
            SettingData lockTime = root.UpdateSubSetting("IProximitySensor.WalkAwayLockTimer", 5, SettingSource.GUI);

            SettingData walkAwayLock = Assert.Single(root.SubSettings);
            Assert.Equal("WalkAwayLock", walkAwayLock.Name);
            // After the child is created, the intermediate WalkAwayLock node holds the value true.
            Assert.True((bool)walkAwayLock.Value);
            Assert.Same(lockTime, Assert.Single(walkAwayLock.SubSettings));
            Assert.Equal(("LockTime", 5, SettingSource.GUI), (lockTime.Name, (int)lockTime.Value, lockTime.Source));
        }

        [Fact]
        public void Updates_ReuseExistingNodes_AndIgnoreUnmappedKeys()
        {
            SettingData root = new SettingData();
            SettingData first = root.UpdateSubSetting("IProximitySensor.ODSnoozeTimer", 30);
            // OnlookerDetection names the top node that ODSnoozeTimer already created, so this
            // call only changes that node's value.
            root.UpdateSubSetting("IProximitySensor.OnlookerDetection", false);
            SettingData again = root.UpdateSubSetting("IProximitySensor.ODSnoozeTimer", 60);

            // Updating the same key returns the existing node instead of adding a sibling.
            Assert.Same(first, again);
            Assert.Equal(60, (int)again.Value);
            SettingData onlooker = Assert.Single(root.SubSettings);
            Assert.False((bool)onlooker.Value);
            // SnoozeTimer sits two levels below the onlooker node, under FrequentOnlookersMessage,
            // as the later list of children shows.
            Assert.Equal("SnoozeTimer", Assert.Single(Assert.Single(onlooker.SubSettings).SubSettings).Name);

            SettingsItem item = new SettingsItem(SettingsOwner.Internal, new DisplayableValue<SettingsName>(new SettingsName("IProximitySensor.ODPrompt")), new DisplayableValue<object>(true),
                new SettingsItemMetadata(new DisplayableValue<string>("Ask"), null, false, false, true));
            SettingData prompt = root.CreateOrUpdateSubSetting(item, SettingSource.CommandLine);
            // CreateOrUpdateSubSetting stores the value in its string form and copies the lock
            // flag from the item's metadata.
            Assert.Equal(("AskBeforeEffect", "True", true, SettingSource.CommandLine), (prompt.Name, (string)prompt.Value, prompt.Locked, prompt.Source));
            Assert.Same(onlooker, Assert.Single(root.SubSettings));
            // A new child is added after the existing ones, so the children keep the order in
            // which they were first created.
            Assert.Equal(new[] { "FrequentOnlookersMessage", "AskBeforeEffect" }, onlooker.SubSettings.Select(node => node.Name));

            // The lookup is case-sensitive: a lower-case key has no mapping, so nothing is added
            // and null comes back.
            Assert.Null(root.UpdateSubSetting("iproximitysensor.odprompt", true));
            Assert.Null(root.CreateOrUpdateSubSetting(new SettingsItem(SettingsOwner.Internal, new DisplayableValue<SettingsName>(new SettingsName("IUnknown.Setting")),
                new DisplayableValue<object>(1), item.Metadata)));
            Assert.Single(root.SubSettings);
        }
    }
}
