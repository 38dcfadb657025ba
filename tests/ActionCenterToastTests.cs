/*
 * Checks that each action center toast template turns its constructor arguments and Add calls into
 * an ActionCenterNotificationModel. Every test builds a template, calls ToToast once, and reads
 * back the model's visual texts, buttons, dropdowns, text boxes, context menu, expiry and
 * notification data. The Texts helper assumes every visual child is a ToastAdaptiveText, so the
 * progress bar test reads its children by index instead.
 */
using System.Linq;
using Torritix.Enterprise.Client.Framework.Contract.Toast;
using Xunit;

namespace Torritix.Enterprise.Client.Framework.Contract.Tests
{
    public class ActionCenterToastTests
    {
        /// <summary>
        /// Cast throws InvalidCastException on any child that is not ToastAdaptiveText, so a model
        /// holding a progress bar or other item would fail here rather than have that child
        /// skipped.
        /// </summary>
        private static string[] Texts(ActionCenterNotificationModel model) => model.VisualChildren.Cast<ToastAdaptiveText>().Select(item => item.Text).ToArray();

        [Fact]
        public void GenericTemplate_BuildsTheToastFromTitleDescriptionAndInputs()
        {
            GenericActionCenterTemplate template = new GenericActionCenterTemplate("Plugin", "IPlugin", "Title", "Description");
            // AddButton takes the text first and the id second; the assertions below read them
            // back as Id "ok" and Text "Ok".
            Assert.True(template.AddButton("Ok", "ok", ToastButtonType.Dismiss));
            // Dropdown items are (id, text) pairs, and "b" names the default item by its id; the
            // items come back in the order given, as a:A then b:B.
            Assert.True(template.AddDropdown("Choose", "dropdown", "b", new[] { ("a", "A"), ("b", "B") }));
            Assert.True(template.AddTextBox("Name", "textbox", "Type here", "me"));
            Assert.True(template.AddContextMenuItem("Settings", "settings"));
            // ExpiresOnReboot is set after the Add calls and before ToToast, and the model carries
            // it.
            template.ExpiresOnReboot = true;

            ActionCenterNotificationModel model = template.ToToast();
            Assert.Equal("Plugin", model.FriendlyName);
            Assert.Equal("IPlugin", model.Contract);
            Assert.Equal(new[] { "Title", "Description" }, Texts(model));
            Assert.True(model.ExpiresOnReboot);
            // The template is given no expiry, so three days is the value the model is expected to
            // carry when none is set.
            Assert.Equal(System.TimeSpan.FromDays(3), model.Expiry);
            ToastButtonModel button = Assert.Single(model.Buttons);
            Assert.Equal(("ok", "Ok", ToastButtonType.Dismiss), (button.Id, button.Text, button.Type));
            ToastDropdownModel dropdown = Assert.Single(model.Dropdowns);
            // The text passed to AddDropdown comes back in DropdownTitleId, and the default item
            // id in DropdownDefaultSelectionBoxItemId.
            Assert.Equal(("dropdown", "Choose", "b"), (dropdown.DropdownId, dropdown.DropdownTitleId, dropdown.DropdownDefaultSelectionBoxItemId));
            Assert.Equal(new[] { "a:A", "b:B" }, dropdown.DropdownItems.Select(item => item.ItemId + ":" + item.Text));
            ToastTextBoxModel textBox = Assert.Single(model.TextBoxes);
            Assert.Equal(("textbox", "Name", "Type here", "me"), (textBox.Id, textBox.Title, textBox.PlaceholderText, textBox.DefaultText));
            ToastContextMenuItemModel menuItem = Assert.Single(model.ContextMenu);
            Assert.Equal(("settings", "Settings"), (menuItem.Id, menuItem.Text));
        }

        [Fact]
        public void GenericTemplate_SkipsAnEmptyTitle_AndRefusesEmptyIdsAndText()
        {
            // An empty title is passed so the test can show that the toast then holds only the
            // description as visual text.
            GenericActionCenterTemplate template = new GenericActionCenterTemplate("Plugin", "IPlugin", string.Empty, "Description");

            // A default button needs a non-empty id and a non-empty text, yet a Snooze button with
            // null text is accepted, so the text rule depends on the button type.
            Assert.False(template.AddButton("Ok", string.Empty));
            Assert.False(template.AddButton(null, "ok"));
            Assert.True(template.AddButton(null, "snooze", ToastButtonType.Snooze));
            Assert.False(template.AddDropdown("Choose", string.Empty, "a", new[] { ("a", "A") }));
            // The overload taking a ready ToastDropdownModel refuses a null dropdown id just as
            // the string overload refuses an empty one.
            Assert.False(template.AddDropdown(new ToastDropdownModel(null, "Choose", "a")));
            // A text box is refused for an empty title and, on the next line, for a null id.
            Assert.False(template.AddTextBox(string.Empty, "textbox", null));
            Assert.False(template.AddTextBox("Name", null, null));
            Assert.False(template.AddContextMenuItem("Settings", string.Empty));
            Assert.False(template.AddContextMenuItem(null, "settings"));

            // Refused Add calls leave nothing behind: only the description and the snooze button
            // reach the model.
            ActionCenterNotificationModel model = template.ToToast();
            Assert.Equal(new[] { "Description" }, Texts(model));
            Assert.Equal("snooze", Assert.Single(model.Buttons).Id);
            Assert.Empty(model.Dropdowns);
            Assert.Empty(model.TextBoxes);
            Assert.Empty(model.ContextMenu);
        }

        [Fact]
        public void GenericTemplate_SharesOneCapBetweenButtonsAndMenuItems_AndAnotherBetweenDropdownsAndTextBoxes()
        {
            // Null title and description keep the visual children empty, so only the caps are
            // under test.
            GenericActionCenterTemplate template = new GenericActionCenterTemplate("Plugin", "IPlugin", null, null);
            // Two rounds add two of each kind: two buttons and two menu items, two dropdowns and
            // two text boxes.
            for (int i = 0; i < 2; i++)
            {
                Assert.True(template.AddButton("Button", "button" + i));
                Assert.True(template.AddContextMenuItem("Item", "item" + i));
                Assert.True(template.AddDropdown("Choose", "dropdown" + i, null, new (string, string)[0]));
                Assert.True(template.AddTextBox("Name", "textbox" + i, null));
            }
            // A fifth item still fits in each pair, so each shared cap is five: buttons with menu
            // items, dropdowns with text boxes.
            Assert.True(template.AddButton("Button", "button2"));
            Assert.True(template.AddTextBox("Name", "textbox2", null));

            // Every later add of either kind is refused, even with ids not used yet, because each
            // pair has reached five.
            Assert.False(template.AddButton("Button", "button"));
            Assert.False(template.AddContextMenuItem("Item", "item"));
            Assert.False(template.AddDropdown(new ToastDropdownModel("dropdown", null, null)));
            Assert.False(template.AddTextBox("Name", "textbox", null));
            ActionCenterNotificationModel model = template.ToToast();
            // Worked count: three buttons plus two menu items make five, and two dropdowns plus
            // three text boxes make five.
            Assert.Equal(5, model.Buttons.Count + model.ContextMenu.Count);
            Assert.Equal(5, model.Dropdowns.Count + model.TextBoxes.Count);
        }

        [Fact]
        public void OneAndTwoButtonTemplates_AddTheirButtonsInOrder()
        {
            // The last two constructor arguments are the button id then its text.
            ToastButtonModel one = Assert.Single(new OneButtonToastTemplate("Plugin", "IPlugin", "Title", "Description", "ok", "Ok").ToToast().Buttons);
            Assert.Equal(("ok", "Ok"), (one.Id, one.Text));

            // Buttons appear in constructor order, the first id and text pair before the second.
            ActionCenterNotificationModel two = new TwoButtonToastTemplate("Plugin", "IPlugin", "Title", "Description", "yes", "Yes", "no", "No").ToToast();
            Assert.Equal(new[] { "yes:Yes", "no:No" }, two.Buttons.Select(item => item.Id + ":" + item.Text));
            Assert.Equal(new[] { "Title", "Description" }, Texts(two));
        }

        [Fact]
        public void SuppressionTemplate_OffersToKeepOrStopTheMessage()
        {
            // Only the friendly name and contract are given; the template supplies its dropdown,
            // items and button itself.
            ActionCenterNotificationModel model = new SuppressionToastTemplate("Plugin", "IPlugin").ToToast();

            ToastDropdownModel dropdown = Assert.Single(model.Dropdowns);
            Assert.Equal("SuppressionDropdown", dropdown.DropdownId);
            Assert.Equal("ContinueToDisplayThisMessage", dropdown.DropdownDefaultSelectionBoxItemId);
            // Continue comes first among the items and is also the default selection; the texts
            // are checked as exact fixed strings.
            Assert.Equal(new[] { "ContinueToDisplayThisMessage:Continue_To_Display_This_Message", "DoNotDisplayThisMessage:Do_Not_Display_This_Message_Again" },
                dropdown.DropdownItems.Select(item => item.ItemId + ":" + item.Text));
            ToastButtonModel button = Assert.Single(model.Buttons);
            Assert.Equal(("Suppression", "Ok"), (button.Id, button.Text));
            // This template adds no title or description, so its visual children list is empty.
            Assert.Empty(model.VisualChildren);
        }

        [Fact]
        public void ProgressBarTemplate_PutsKeysInTheBarAndValuesInTheNotificationData()
        {
            // After the state come the button id and text, then the bar title, status, value and
            // value override.
            ActionCenterNotificationModel updating = new ProgressBarToastTemplate("Plugin", "IPlugin", "Title", null, ToastProgressBarState.Updating,
                "cancel", "Cancel", "Downloading", "3 of 10", 0.3, "30%").ToToast();

            // The Updating state marks the model as an update.
            Assert.True(updating.IsUpdate);
            // The bar is expected at index 1, after the title text; the null description adds
            // nothing ahead of it.
            ToastAdaptiveProgressBar bar = Assert.IsType<ToastAdaptiveProgressBar>(updating.VisualChildren[1]);
            // The bar holds only these fixed names, and the caller's strings are stored in
            // NotificationData under the same names.
            Assert.Equal(("ProgressBarTitle", "ProgressBarStatus", "ProgressBarValue", "ProgressBarValueOverride"), (bar.Title, bar.Status, bar.Value, bar.ValueStringOverride));
            Assert.Equal("Downloading", updating.NotificationData["ProgressBarTitle"]);
            Assert.Equal("3 of 10", updating.NotificationData["ProgressBarStatus"]);
            // The double 0.3 is stored in NotificationData as the string "0.3".
            Assert.Equal("0.3", updating.NotificationData["ProgressBarValue"]);
            Assert.Equal("30%", updating.NotificationData["ProgressBarValueOverride"]);
            Assert.Equal("cancel", Assert.Single(updating.Buttons).Id);

            // With Beginning and only a button id, the model is not an update and no button is
            // added.
            ActionCenterNotificationModel beginning = new ProgressBarToastTemplate("Plugin", "IPlugin", "Title", null, ToastProgressBarState.Beginning, "cancel").ToToast();
            Assert.False(beginning.IsUpdate);
            // The bar still keeps an empty override string even though NotificationData has no
            // override entry.
            Assert.Equal(string.Empty, Assert.IsType<ToastAdaptiveProgressBar>(beginning.VisualChildren[1]).ValueStringOverride);
            Assert.False(beginning.NotificationData.ContainsKey("ProgressBarValueOverride"));
            Assert.Empty(beginning.Buttons);
        }

        [Fact]
        public void RebootRequiredTemplate_ChoosesTheAppPerformanceWordingByContract()
        {
            // A contract other than the app performance one gets the generic friendly name and
            // wording, with a title and a description.
            ActionCenterNotificationModel generic = new RebootRequiredTemplate("IUpdate").ToToast();
            Assert.Equal("TorritixOptimizerGenericRebootToast", generic.FriendlyName);
            Assert.Equal("IUpdate", generic.Contract);
            Assert.True(generic.ExpiresOnReboot);
            Assert.Equal(new[] { "Toast_Reboot_Generic_Title", "Toast_Reboot_Generic_Description" }, Texts(generic));
            // RestartLater comes before RestartNow in both variants.
            Assert.Equal(new[] { "RestartLater:Toast_Reboot_Generic_Button1", "RestartNow:Toast_Reboot_Generic_Button2" }, generic.Buttons.Select(item => item.Id + ":" + item.Text));

            // The lower-case name still picks the app performance wording, so the contract match
            // ignores case.
            ActionCenterNotificationModel appPerformance = new RebootRequiredTemplate("iappperformance").ToToast();
            Assert.Equal("TorritixOptimizerAppPerformanceRebootToast", appPerformance.FriendlyName);
            Assert.True(appPerformance.ExpiresOnReboot);
            // The app performance variant shows only a description text, with no title.
            Assert.Equal(new[] { "Toast_Reboot_AppPerf_Description" }, Texts(appPerformance));
            Assert.Equal(new[] { "RestartLater:Toast_Reboot_AppPerf_Button1", "RestartNow:Toast_Reboot_AppPerf_Button2" }, appPerformance.Buttons.Select(item => item.Id + ":" + item.Text));
        }
    }
}
