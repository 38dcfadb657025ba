/*
 * Checks GenericDialogTemplate, which collects keys, toggle buttons and buttons and turns them
 * into a DialogNotificationModel with ToToast. The second test shows that ids must be non-empty
 * and that keys and buttons share one cap of five, after which toggle buttons are refused as well.
 */
using System.Linq;
using Torritix.Enterprise.Client.Framework.Contract.Toast;
using Xunit;

namespace Torritix.Enterprise.Client.Framework.Contract.Tests
{
    public class DialogToastTests
    {
        [Fact]
        public void GenericDialogTemplate_BuildsTheDialogFromKeysToggleButtonsAndButtons()
        {
            GenericDialogTemplate template = new GenericDialogTemplate("Plugin", "IPlugin", "Title", "Description");
            // AddKey takes the text, then the id, then the key to press.
            Assert.True(template.AddKey("Close", "close", PressKey.Esc));
            Assert.True(template.AddToggleButton("remember", "Remember", true));
            // A toggle button given only an id comes back with empty text and a false default.
            Assert.True(template.AddToggleButton("silent"));
            Assert.True(template.AddButton("Ok", "ok"));

            DialogNotificationModel model = template.ToToast();
            Assert.Equal(("Plugin", "IPlugin"), (model.FriendlyName, model.Contract));
            Assert.Equal(new[] { "Title", "Description" }, model.VisualChildren.Cast<ToastAdaptiveText>().Select(item => item.Text));
            ToastPressKeyModel key = Assert.Single(model.Keys);
            Assert.Equal(("close", "Close", PressKey.Esc), (key.Id, key.Text, key.Key));
            Assert.Equal(new[] { "remember:Remember:True", "silent::False" }, model.ToggleButtons.Select(item => item.Id + ":" + item.Text + ":" + item.DefaultValue));
            Assert.Equal("ok", Assert.Single(model.Buttons).Id);
        }

        [Fact]
        public void GenericDialogTemplate_RefusesEmptyIds_AndSharesTheCapBetweenButtonsAndKeys()
        {
            GenericDialogTemplate template = new GenericDialogTemplate("Plugin", "IPlugin", null, null);
            // Empty text or a null id makes AddKey refuse the key.
            Assert.False(template.AddKey(string.Empty, "close", PressKey.Esc));
            Assert.False(template.AddKey("Close", null, PressKey.Esc));
            Assert.False(template.AddToggleButton(string.Empty, "Remember"));

            for (int i = 0; i < 2; i++)
            {
                Assert.True(template.AddKey("Key", "key" + i, PressKey.Esc));
                Assert.True(template.AddButton("Button", "button" + i));
            }
            // This fifth item makes three keys plus two buttons.
            Assert.True(template.AddKey("Key", "key2", PressKey.Esc));

            Assert.False(template.AddKey("Key", "key", PressKey.Esc));
            Assert.False(template.AddButton("Button", "button"));
            // Once keys and buttons total five, a toggle button is refused as well.
            Assert.False(template.AddToggleButton("toggle"));
            DialogNotificationModel model = template.ToToast();
            Assert.Equal(5, model.Keys.Count + model.Buttons.Count);
            Assert.Empty(model.ToggleButtons);
            Assert.Empty(model.VisualChildren);
        }
    }
}
