/*
 * Checks the client annunciator messages, which carry a contract interface as their source
 * together with changed settings, changed metadata or client info, and checks ClientDescriptor
 * equality. The source rule is tested through RefreshMessage: an interface derived from a contract
 * is accepted, while a class and an interface that is not a contract are refused.
 */
using System;
using System.Collections.Generic;
using Torritix.Enterprise.Client.Framework.Contract.ClientAnnunciator;
using Torritix.Enterprise.Client.Framework.Contract.Settings;
using Torritix.Enterprise.Client.Framework.Contract.Toast;
using Xunit;

namespace Torritix.Enterprise.Client.Framework.Contract.Tests
{
    public class ClientAnnunciatorTests
    {
        /// <summary>
        /// Extends IToast so the test can show that a source only has to derive from a contract
        /// interface.
        /// </summary>
        private interface IDerivedToast : IToast
        {
        }

        [Fact]
        public void ChangedMessages_CarryTheirSourceAndLists()
        {
            ChangedSettings change = new ChangedSettings(new SettingsName("IToast.GlobalNotification"), false, true);
            SettingsChangedMessage settings = new SettingsChangedMessage(typeof(IToast), new List<ChangedSettings> { change });
            Assert.Equal(typeof(IToast), settings.Source);
            Assert.Same(change, Assert.Single(settings.ChangedSettingsList));

            SettingsItemMetadata before = new SettingsItemMetadata(new DisplayableValue<string>("Old"), null, false, false, false);
            SettingsItemMetadata after = new SettingsItemMetadata(new DisplayableValue<string>("New"), null, true, false, false);
            MetadataChangedMessage metadata = new MetadataChangedMessage(typeof(IClientAnnunciator), new List<ChangedMetadata> { new ChangedMetadata(new SettingsName("IToast.GlobalNotification"), before, after) });
            // ValueTo holds the metadata after the change, the same instance that was passed in.
            Assert.Same(after, Assert.Single(metadata.ChangedMetadataList).ValueTo);

            RefreshMessage refresh = new RefreshMessage(typeof(IDerivedToast), new ClientInfo("Client", new Version(1, 2)));
            Assert.Equal("Client", refresh.ClientInfo.Name);
        }

        [Fact]
        public void Message_RefusesASourceThatIsNotAContractInterface()
        {
            // IToastResponse sits beside the toast contract yet is refused, and so is the class
            // ClientInfo.
            Assert.Throws<ArgumentException>(() => new RefreshMessage(typeof(IToastResponse), null));
            Assert.Throws<ArgumentException>(() => new RefreshMessage(typeof(ClientInfo), null));
        }

        [Fact]
        public void ClientDescriptor_ComparesSequencesItemByItem()
        {
            // An array and a list with the same items are equal and hash alike, so equality goes
            // by the item sequence and not the collection type; the next line shows order counts.
            Assert.Equal(new ClientDescriptor(new[] { 1, 2 }), new ClientDescriptor(new List<int> { 1, 2 }));
            Assert.Equal(new ClientDescriptor(new[] { 1, 2 }).GetHashCode(), new ClientDescriptor(new List<int> { 1, 2 }).GetHashCode());
            Assert.NotEqual(new ClientDescriptor(new[] { 1, 2 }), new ClientDescriptor(new[] { 2, 1 }));
            Assert.Equal(new ClientDescriptor(7), new ClientDescriptor(7));
            // A single 7 differs from a sequence holding 7.
            Assert.NotEqual(new ClientDescriptor(7), new ClientDescriptor(new[] { 7 }));
            // The parameterless constructor equals one given null, and it prints as <null>.
            Assert.Equal(new ClientDescriptor(), new ClientDescriptor(null));
            Assert.Equal("<null>", new ClientDescriptor().ToString());
        }
    }
}
