namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// result of removing toasts from ToastCenter.
    /// </summary>
    public enum ToastAddRemoveResult
    {
        /// <summary>
        ///  Returns success if the notification is found and removed.
        ///  Returns success if the notification is not found.
        /// </summary>
        Success,

        /// <summary>
        /// Returns failed if there is any exception
        /// </summary>
        Failed,

        /// <summary>
        /// Notifications are not supported in fast identity mode.
        /// </summary>
        InFida
    }
}
