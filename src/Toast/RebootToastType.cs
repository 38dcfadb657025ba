namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// Types of reboot toasts.
    /// </summary>
    public enum RebootToastType
    {
        /// <summary>
        /// Generic reboot toast.
        /// </summary>
        TorritixOptimizerGenericRebootToast,

        /// <summary>
        /// App performance reboot toast.
        /// </summary>
        TorritixOptimizerAppPerformanceRebootToast
    }
}
