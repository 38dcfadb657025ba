/*
 * Checks the text each contract type gives through its TypeConverter, as read by TextForm.Of. The
 * form is the type name on one line, then each property as three spaces, its name, a colon and its
 * value, each line ending in Environment.NewLine. Values tested here print as <null> when null and
 * as <empty> when an empty string. Lists print in brackets, scalars are followed by an arrow and
 * their runtime type name, and the elements of nested collections print through their own text.
 * The converter is tied to the exact type and throws for a subclass.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Torritix.Enterprise.Client.Framework.Contract.Gains.Entry;
using Torritix.Enterprise.Client.Framework.Contract.Gains.ResultItem;
using Torritix.Enterprise.Client.Framework.Contract.PowerManager;
using Torritix.Enterprise.Client.Framework.Contract.ProximitySensor;
using Torritix.Enterprise.Client.Framework.Contract.Settings;
using Torritix.Enterprise.Client.Framework.Contract.Toast;
using Xunit;

namespace Torritix.Enterprise.Client.Framework.Contract.Tests
{
    public class TextFormTests
    {
        /// <summary>
        /// A subclass that adds nothing; it exists only to show that the converter refuses a type
        /// derived from the one it serves.
        /// </summary>
        private sealed class DerivedFailResult : FailResult
        {
            public DerivedFailResult() : base(FailCode.TestError) { }
        }

        /// <summary>
        /// Builds a SettingsItem for IToast.GlobalNotification whose metadata is not read-only, is
        /// internal and is not locked, so only the value, its localized text and the supported
        /// values change between tests.
        /// </summary>
        private static SettingsItem Item(object value, string localized, DisplayableValue<string>[] supportedValues = null)
        {
            return new SettingsItem(SettingsOwner.External, new DisplayableValue<SettingsName>(new SettingsName("IToast", "GlobalNotification"), "Notifications"),
                new DisplayableValue<object>(value, localized), new SettingsItemMetadata(new DisplayableValue<string>("Show toasts"), supportedValues, false, true, false));
        }

        [Fact]
        public void FailResult_ListsCodeAndReason()
        {
            // The reason prints as the invariant text followed by the localized text in
            // parentheses; here both come from the code's description.
            Assert.Equal(TextForm.Lines("FailResult", "   Code: ValueOutOfRange", "   Reason: Value is out of range (Value is out of range)"),
                TextForm.Of(new FailResult(FailCode.ValueOutOfRange)));
        }

        [Fact]
        public void PropertyBuilder_ListsEachProperty_AndRefusesASubclassOfItsType()
        {
            // The header names the runtime class, SuccessChangeResult, not the type the factory
            // returns it as.
            Assert.Equal(TextForm.Lines("SuccessChangeResult", "   State: RebootRequired"), TextForm.Of(SettingsChangeResult.Success(ValueSetState.RebootRequired)));
            // The converter found for the subclass throws ArgumentException instead of writing the
            // base class's properties.
            Assert.Throws<ArgumentException>(() => TextForm.Of(new DerivedFailResult()));
        }

        [Fact]
        public void SettingsItem_ListsOwnerNameValueAndMetadata()
        {
            // The name prints in dotted form without its display text, and each supported value
            // prints as its invariant text with the localized text in parentheses.
            Assert.Equal(TextForm.Lines("SettingsItem", "   Owner: External", "   Name: IToast.GlobalNotification", "   Value: True -> System.Boolean",
                    "   Description: Show toasts", "   SupportedValues: [ True (On), False (Off) ]", "   IsReadOnly: False", "   IsInternal: True", "   IsLocked: False"),
                TextForm.Of(Item(true, "On", new[] { new DisplayableValue<string>("True", "On"), new DisplayableValue<string>("False", "Off") })));
        }

        [Fact]
        public void SettingsItem_WritesListsNullsAndEmptyStringsEachInTheirOwnForm()
        {
            // An array prints its elements in brackets, separated by a comma and a space, followed
            // by the array's type name.
            Assert.Contains("   Value: [ 1, 2 ] -> System.Int32[]" + Environment.NewLine, TextForm.Of(Item(new[] { 1, 2 }, "1, 2")));
            // The full name of a generic list embeds assembly-qualified argument types, so only
            // the start of the line is checked.
            Assert.Contains("   Value: [ a, b ] -> System.Collections.Generic.List`1[[System.String", TextForm.Of(Item(new List<string> { "a", "b" }, "a, b")));
            Assert.Contains("   Value: <null>" + Environment.NewLine, TextForm.Of(Item(null, "none")));
            // An empty string gets <empty> and no type name, unlike a non-empty string.
            Assert.Contains("   Value: <empty>" + Environment.NewLine, TextForm.Of(Item(string.Empty, string.Empty)));
            Assert.Contains("   Value: text -> System.String" + Environment.NewLine, TextForm.Of(Item("text", "text")));
            // Null supported values print as <null> rather than as empty brackets.
            Assert.Contains("   SupportedValues: <null>" + Environment.NewLine, TextForm.Of(Item(null, "none")));
        }

        [Fact]
        public void ActionCenterToast_ListsItsNamesAndEveryInput()
        {
            GenericActionCenterTemplate template = new GenericActionCenterTemplate("Plugin", "IPlugin", "Title", "Description");
            template.AddDropdown("Choose", "dropdown", "one", new[] { ("one", "One") });
            template.AddTextBox("Name", "textbox", "Type here");
            template.AddButton("Ok", "ok");
            template.AddContextMenuItem("Settings", "settings");
            // ToToast builds the model from the template; the test does not set the Id, so it
            // reads the Id from the model.
            ActionCenterNotificationModel model = template.ToToast();
            string nl = Environment.NewLine;

            // Unset image ids print as empty values. Each collection property starts a new line
            // and writes every element's own lines followed by a blank line; dropdown items are
            // nested one level deeper, which adds the extra blank lines at the end.
            Assert.Equal(TextForm.Lines("ActionCenterNotificationModel", "   Id: " + model.Id, "   FriendlyName: Plugin", "   Contract: IPlugin", "   HeroImageId: ", "   LogoImageId: ",
                    "   Dropdown: " + nl + "Id: dropdown" + nl + "TitleId: Choose" + nl + "DropdownDefaultSelectionBoxItemId: one" + nl + "Items: " + nl + "Id: one" + nl + "Text: One" + nl + nl + nl,
                    "   TextBoxes: " + nl + "Id: textbox" + nl + "Title: Name" + nl + "PlaceholderText: Type here" + nl + "DefaultText: " + nl + nl,
                    "   Buttons: " + nl + "Id: ok" + nl + "Text: Ok" + nl + nl,
                    "   ContextMenu: " + nl + "Id: settings" + nl + "Text: Settings" + nl + nl),
                TextForm.Of(model));
        }

        [Fact]
        public void DialogToast_ListsItsKeysAndButtons()
        {
            GenericDialogTemplate template = new GenericDialogTemplate("Plugin", "IPlugin", "Title", null);
            // The key's PressKey value does not appear in the text, only its id and text.
            template.AddKey("Close", "close", PressKey.Esc);
            template.AddButton("Ok", "ok");
            DialogNotificationModel model = template.ToToast();
            string nl = Environment.NewLine;

            // The dialog form has no HeroImageId, Dropdown, TextBoxes or ContextMenu lines.
            Assert.Equal(TextForm.Lines("DialogNotificationModel", "   Id: " + model.Id, "   FriendlyName: Plugin", "   Contract: IPlugin", "   LogoImageId: ",
                    "   Keys: " + nl + "Id: close" + nl + "Text: Close" + nl + nl, "   Buttons: " + nl + "Id: ok" + nl + "Text: Ok" + nl + nl),
                TextForm.Of(model));
        }

        [Fact]
        public void BatterySaverState_ListsItsFields()
        {
            Assert.Equal(TextForm.Lines("BatterySaverState", "   Enabled: True", "   Active: False", "   BatteryChargeTrigger: 20"),
                TextForm.Of(new BatterySaverState { Enabled = true, Active = false, BatteryChargeTrigger = 20 }));
        }

        [Fact]
        public void SystemInfo_ListsItsVersions()
        {
            // A Version prints in its short form, 1.2, and an unset one prints as <null>.
            Assert.Equal(TextForm.Lines("SystemInfo", "   IPFVersion: 1.2", "   ICSTVersion: <null>"), TextForm.Of(new SystemInfo { IPFVersion = new Version(1, 2) }));
        }

        [Fact]
        public void ApplicationResultItem_ListsTheTotalsThenEachEntryUnderItsIndex()
        {
            DateTime created = new DateTime(2026, 3, 4, 5, 6, 7);
            ApplicationResultItem item = new ApplicationResultItem
            {
                CreationTime = created,
                ApplicationEntries = new List<ApplicationEntry> { new ApplicationEntry { Name = "Editor", CPUGains = 3, MemoryGains = 4, Count = 5 } }
            };

            // The count line comes first, then CreationTime in the invariant culture, then each
            // entry under Index: n with its fields indented by an extra tab.
            Assert.Equal(TextForm.Lines("ApplicationResultItem", "   Number of ApplicationEntries: 1", "   CreationTime: " + created.ToString(CultureInfo.InvariantCulture),
                    "   Index: 0", "   \tName: Editor", "   \tCPUGains: 3", "   \tMemoryGains: 4", "   \tCount: 5"),
                TextForm.Of(item));
        }
    }
}
