namespace Torritix.Enterprise.Client.Framework.Contract.VoipApps
{
    /// <summary>
    /// Publish chat message notification.
    /// </summary>
    public class ChatMessageEventArgs
    {
        /// <summary>
        /// Property: Provider.
        /// </summary>
        public VoipAppProvider Provider { get; private set; }

        /// <summary>
        /// Property: NewChatMessage.
        /// </summary>
        public bool NewChatMessage { get; private set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="provider">Application name.</param>
        /// <param name="newChatMessage">True: there are new chat messages.</param>
        public ChatMessageEventArgs(VoipAppProvider provider, bool newChatMessage)
        {
            // NewChatMessage only flags that new messages exist; it carries no count or message
            // content.
            Provider = provider;
            NewChatMessage = newChatMessage;
        }
    }
}
