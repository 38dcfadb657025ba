/*
 * Builds an action-center toast that adds a dropdown and one Ok button, tagged with the
 * suppression action. Through the dropdown, the user chooses whether this message keeps being
 * shown.
 */
namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    public sealed class SuppressionToastTemplate : ActionCenterTemplate
    {
        private static readonly string CONTINUE_TO_DISPLAY_THIS_MESSAGE = "Continue_To_Display_This_Message";
        private static readonly string DO_NOT_DISPLAY_THIS_MESSAGE_AGAIN = "Do_Not_Display_This_Message_Again";
        public SuppressionToastTemplate(string friendlyName, string contract, string title = null, string description = null) : base(new GenericActionCenterTemplate(friendlyName, contract, title, description))
        {
            // The dropdown is identified by the SuppressionDropdown key and has an empty title. It
            // preselects ContinueToDisplayThisMessage, so leaving it untouched keeps the message
            // showing. Each item pairs an enum-name ID with the text constant declared above.
            GenericToastTemplate.AddDropdown(string.Empty, GenericToastInputKey.SuppressionDropdown.ToString(), GenericToastDropdownItemKey.ContinueToDisplayThisMessage.ToString(),
                new (string, string)[]
                {
                    (GenericToastDropdownItemKey.ContinueToDisplayThisMessage.ToString(), CONTINUE_TO_DISPLAY_THIS_MESSAGE),
                    (GenericToastDropdownItemKey.DoNotDisplayThisMessage.ToString(), DO_NOT_DISPLAY_THIS_MESSAGE_AGAIN)
                });
            GenericToastTemplate.AddButton("Ok", GenericToastAction.Suppression.ToString(), ToastButtonType.Default);
        }
    }
}
