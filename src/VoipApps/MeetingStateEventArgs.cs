namespace Torritix.Enterprise.Client.Framework.Contract.VoipApps
{
    /// <summary>
    /// Publish meeting state information.
    /// </summary>
    public class MeetingStateEventArgs
    {
        /// <summary>
        /// Property: Provider.
        /// </summary>
        public VoipAppProvider Provider { get; private set; }

        /// <summary>
        /// Property: State.
        /// </summary>
        public MeetingState State { get; private set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="provider">Application name.</param>
        /// <param name="state">New state.</param>
        public MeetingStateEventArgs(VoipAppProvider provider, MeetingState state)
        {
            // Stored as given with no validation; the private setters keep the event args
            // immutable for subscribers.
            Provider = provider;
            State = state;
        }
    }
}
