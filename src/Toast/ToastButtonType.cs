namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// The button type.
    /// </summary>
    public enum ToastButtonType
    {
        /// <summary>
        /// Normal button.
        /// </summary>
        Default,

        /// <summary>
        /// System snooze button.
        /// </summary>
        Snooze,

        /// <summary>
        /// System dismiss button.
        /// </summary>
        Dismiss
    }
}
