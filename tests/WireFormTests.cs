/*
 * Checks that data contracts survive a DataContractSerializer round trip as a WCF host would send
 * them. Each test serializes on a declared type, often a base class or object, and passes the
 * subclasses as known types. It then compares the fields read back with the originals.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Torritix.Asimov.FrameworkCore;
using Torritix.Enterprise.Client.Framework.Contract.ClientAnnunciator;
using Torritix.Enterprise.Client.Framework.Contract.Common;
using Torritix.Enterprise.Client.Framework.Contract.Settings;
using Torritix.Enterprise.Client.Framework.Contract.Toast;
using Xunit;

namespace Torritix.Enterprise.Client.Framework.Contract.Tests
{
    /// <summary>
    /// The data contracts as a WCF host sends them: DataContractSerializer on the declared type, with the known types it would pass.
    /// </summary>
    public class WireFormTests
    {
        /// <summary>
        /// The serializer is built on T, not on the runtime type, so a subclass has to be listed in
        /// knownTypes unless T declares it itself.
        /// </summary>
        private static T RoundTrip<T>(T value, params Type[] knownTypes)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(T), knownTypes);
            using MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, value);
            // The stream is rewound after writing because ReadObject reads from the current
            // position.
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }

        [Fact]
        public void ActionCenterToast_MadeByATemplate_RoundTrips()
        {
            ProgressBarToastTemplate template = new ProgressBarToastTemplate("Plugin", "IPlugin", "Title", "Description", ToastProgressBarState.Updating, "cancel", "Cancel", "Copying", "1 of 2", 0.5);

            // The visual children are passed as known types so that the child list can carry
            // ToastAdaptiveText and ToastAdaptiveProgressBar items.
            ActionCenterNotificationModel read = RoundTrip(template.ToToast(), typeof(ToastAdaptiveText), typeof(ToastAdaptiveProgressBar));

            // A second ToToast call gives the same Id as the copy that was sent, so the Id stays
            // the same across calls on one template.
            Assert.Equal(template.ToToast().Id, read.Id);
            Assert.Equal(("Plugin", "IPlugin", true), (read.FriendlyName, read.Contract, read.IsUpdate));
            Assert.Equal("Description", Assert.IsType<ToastAdaptiveText>(read.VisualChildren[1]).Text);
            // The progress bar's Title is the fixed text ProgressBarTitle, not the title given to
            // the template, and its value travels in NotificationData as the string 0.5.
            Assert.Equal("ProgressBarTitle", Assert.IsType<ToastAdaptiveProgressBar>(read.VisualChildren[2]).Title);
            Assert.Equal("0.5", read.NotificationData["ProgressBarValue"]);
            Assert.Equal("cancel:Cancel", read.Buttons.Select(item => item.Id + ":" + item.Text).Single());
        }

        [Fact]
        public void ResultsAndPluginState_RoundTrip()
        {
            // Declared as Result, the value comes back as a FailResult with its code and reason.
            Result result = RoundTrip<Result>(new FailResult(FailCode.ValueOutOfRange), typeof(FailResult));
            FailResult fail = Assert.IsType<FailResult>(result);
            Assert.Equal((FailCode.ValueOutOfRange, "Value is out of range"), (fail.Code, fail.Reason.Invariant));

            // The plugin state is declared as PluginStateInfo and the dependency-failure subclass
            // is passed as a known type, so FailCode and Reason come through.
            PluginStateInfo state = RoundTrip(PluginStateInfo.SoftDependencyFailure(DependencyFailCode.PresenceDetectionUnavailable, "no sensor"), typeof(DependencyFailurePluginStateInfo));
            DependencyFailurePluginStateInfo failure = Assert.IsType<DependencyFailurePluginStateInfo>(state);
            Assert.Equal((PluginState.SoftDependencyFailure, DependencyFailCode.PresenceDetectionUnavailable, "no sensor"), (failure.State, failure.FailCode, failure.Reason));
        }

        [Fact]
        public void ChangedSettingsAndMetadata_RoundTripBesideTheMessagesThatCarryThem()
        {
            // The value is declared as object, so both the message type and ChangedSettings are
            // given as known types; the boxed bool values come back as bools.
            ChangedSettings settings = Assert.IsType<ChangedSettings>(RoundTrip<object>(new ChangedSettings(new SettingsName("IToast.GlobalNotification"), false, true), typeof(SettingsChangedMessage), typeof(ChangedSettings)));
            Assert.Equal((new SettingsName("IToast.GlobalNotification"), (object)false, (object)true), (settings.Name, settings.ValueFrom, settings.ValueTo));

            SettingsItemMetadata after = new SettingsItemMetadata(new DisplayableValue<string>("New"), null, true, false, false);
            // ChangedMetadata is sent with no earlier metadata, and the read-only flag of the
            // later metadata survives.
            ChangedMetadata metadata = Assert.IsType<ChangedMetadata>(RoundTrip<object>(new ChangedMetadata(new SettingsName("IToast.GlobalNotification"), null, after), typeof(MetadataChangedMessage), typeof(ChangedMetadata)));
            Assert.True(metadata.ValueTo.IsReadOnly);
        }

        [Fact]
        public void SettingsItemAndMetadata_RoundTrip()
        {
            SettingsItem item = new SettingsItem(SettingsOwner.External, new DisplayableValue<SettingsName>(new SettingsName("IToast.GlobalNotification"), "Notifications"),
                new DisplayableValue<object>(true, "On"), new SettingsItemMetadata(new DisplayableValue<string>("Show toasts"), new[] { new DisplayableValue<string>("True", "On") }, false, false, true));

            // A SettingsItem holding a bool value round-trips with no known types given.
            SettingsItem read = RoundTrip(item);
            Assert.Equal(SettingsOwner.External, read.Owner);
            Assert.Equal(item.Name, read.Name);
            Assert.Equal(item.Value, read.Value);
            // DisplayableValue and the supported-value arrays compare by content, so the values
            // read back match the originals.
            Assert.Equal(item.Metadata.SupportedValues, read.Metadata.SupportedValues);
            // The fifth metadata argument is the lock flag.
            Assert.True(read.Metadata.IsLocked);

            // Only isLocked is given; each Optional member keeps whether it had a value, so the
            // unset ones read back with HasValue false.
            SettingsBaseItemMetadata metadata = RoundTrip(new SettingsBaseItemMetadata(isLocked: new Optional<bool>(true)));
            Assert.True(metadata.IsLocked.HasValue);
            Assert.True(metadata.IsLocked.Value);
            Assert.False(metadata.Description.HasValue);
            Assert.False(metadata.IsReadOnly.HasValue);
        }
    }
}
