using System;

namespace Torritix.Enterprise.Client.Framework.Contract.VoipApps
{
    /// <summary>
    /// Event guid IDs raised by VoIP Apps plugin that client AP should subscribe to.
    /// </summary>
    public static class VoipAppsEvent
    {
        /// <summary>
        /// Event ID for state of meeting changes.
        /// </summary>
        public static readonly Guid OnMeetingStateChanged = new Guid("E5653F00-8B48-43E6-9170-08F76C277D7F");

        /// <summary>
        /// Event ID when a button is pressed.
        /// </summary>
        public static readonly Guid OnButtonPressed = new Guid("589A2960-10D8-497D-81FE-1B0159B356DD");

        /// <summary>
        /// Event ID for button visibility changes.
        /// </summary>
        public static readonly Guid OnButtonVisibilityChanged = new Guid("F4420216-41E8-43F4-A32E-9186B81235E5");

        /// <summary>
        /// Event ID for status of chat messages.
        /// </summary>
        public static readonly Guid OnChatMessageStateChanged = new Guid("D38C6FF4-9845-47AC-B722-DE9C57D8254D");
    }
}
