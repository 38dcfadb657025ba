namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// Represents <see cref="ToastActionType"/> that can be launched.
    /// </summary>
    public enum ToastActionType
    {
        /// <summary>
        /// User defined.
        /// </summary>
        GenericCustom,

        /// <summary>
        /// Custom snooze/dismiss currently supported only by system/dcm update.
        /// </summary>
        SystemSnoozeAndDismiss
    }
}
