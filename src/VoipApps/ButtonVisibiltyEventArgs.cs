namespace Torritix.Enterprise.Client.Framework.Contract.VoipApps
{
    /// <summary>
    /// Button visibility event arguments.
    /// </summary>
    public class ButtonVisibiltyEventArgs
    {
        /// <summary>
        /// Property: Provider.
        /// </summary>
        public VoipAppProvider Provider { get; private set; }

        /// <summary>
        /// Property: ButtonId.
        /// </summary>
        public ButtonID ButtonId { get; private set; }

        /// <summary>
        /// Property: Visible.
        /// </summary>
        public bool Visible { get; private set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="provider">Application name.</param>
        /// <param name="buttonId">Button ID the controls this media.</param>
        /// <param name="state">True: the button must to be visible.</param>
        public ButtonVisibiltyEventArgs(VoipAppProvider provider, ButtonID buttonId, bool state)
        {
            // Visible takes the value of the parameter named state; the setters are private, so
            // the event is immutable after construction.
            Provider = provider;
            ButtonId = buttonId;
            Visible = state;
        }
    }
}
