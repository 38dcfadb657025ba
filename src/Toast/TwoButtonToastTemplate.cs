namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// Buttons are added in argument order, first then second, and both use the default button
    /// type.
    /// </summary>
    public class TwoButtonToastTemplate : ActionCenterTemplate
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TwoButtonToastTemplate" /> class.
        /// </summary>
        /// <param name="friendlyName">Friendly name of the notification scenario</param>
        /// <param name="contract">Notification contract (reserved for internal use)</param>
        /// <param name="title">Notification title - Overrides the default toast title.</param>
        /// <param name="description">Notification description - Overrides the default toast description.</param>
        /// <param name="buttonId1">Notification first button ID</param>
        /// <param name="buttonText1">Notification first button text</param>
        /// <param name="buttonId2">Notification second button ID</param>
        /// <param name="buttonText2">Notification second button text</param>
        public TwoButtonToastTemplate(string friendlyName, string contract, string title, string description, string buttonId1, string buttonText1, string buttonId2, string buttonText2) : base(new GenericActionCenterTemplate(friendlyName, contract, title, description))
        {
            // Note that AddButton takes the text first and the ID second, which is the reverse of
            // this constructor's parameter order.
            GenericToastTemplate.AddButton(buttonText1, buttonId1, ToastButtonType.Default);
            GenericToastTemplate.AddButton(buttonText2, buttonId2, ToastButtonType.Default);
        }
    }
}
