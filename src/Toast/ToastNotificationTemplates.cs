namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// Toast PriorityGet
    /// </summary>
    public enum ToastPriority
    {
        /// <summary>
        /// default priority, will display and collect into action center
        /// </summary>
        Default,

        /// <summary>
        /// high priority, will continuously and readily display out of action center
        /// </summary>
        High
    }

    /// <summary>
    /// Toast scenario
    /// </summary>
    public enum ToastScenarioOption
    {
        /// <summary>
        /// Display time is equal to toastDuration property.
        /// Will not pop up a sound
        /// </summary>
        Default,

        /// <summary>
        /// Display time is 25 seconds
        /// Will pop up a sound
        /// </summary>
        Alarm,

        /// <summary>
        /// Display time is 25 seconds
        /// Will pop up a sound
        /// </summary>
        Reminder,

        /// <summary>
        /// Display time is 25 seconds
        /// Will display as toast looks and pop up a sound
        /// </summary>
        IncomingCall
    }

    /// <summary>
    /// Toast progress bar state
    /// </summary>
    public enum ToastProgressBarState
    {
        /// <summary>
        /// Initializing of progress bar
        /// </summary>
        Beginning,

        /// <summary>
        /// Progress bar is still update
        /// </summary>
        Updating,

        /// <summary>
        /// In this state progress bar will be removed and not collected into action center
        /// </summary>
        Completed
    }
}
