namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// Suppression options.
    /// </summary>
    public enum SuppressionToastDropdownOption
    {
        /// <summary>
        /// Dispay this notification.
        /// </summary>
        ContinueToDisplayThisMessage,

        /// <summary>
        /// Do not display this notification again.
        /// </summary>
        DoNotDisplayThisMessageAgain,
    }
}
