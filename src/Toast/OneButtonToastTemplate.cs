/*
 * Action center toast with a title, a description and one default-type button.
 */
namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    public sealed class OneButtonToastTemplate : ActionCenterTemplate
    {
        public OneButtonToastTemplate(string friendlyName, string contract, string title, string description, string buttonId, string buttonText)
            : base(new GenericActionCenterTemplate(friendlyName, contract, title, description))
        {
            // AddButton returns false and adds nothing if buttonText or buttonId is empty.
            GenericToastTemplate.AddButton(buttonText, buttonId);
        }
    }
}
