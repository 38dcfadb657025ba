namespace Torritix.Enterprise.Client.Framework.Contract.VoipApps
{
    /// <summary>
    /// Publish button press information.
    /// </summary>
    public class ButtonPressEventArgs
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
        /// Property: On.
        /// </summary>
        public bool On { get; private set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="provider">Application name.</param>
        /// <param name="buttonId">Button Id that uses this media control.</param>
        /// <param name="on">True: keep the button is pressed status.</param>
        public ButtonPressEventArgs(VoipAppProvider provider, ButtonID buttonId, bool on)
        {
            // The arguments are stored unchecked; the setters are private, so the values are fixed
            // once the event is built.
            Provider = provider;
            ButtonId = buttonId;
            On = on;
        }
    }
}
