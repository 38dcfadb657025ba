namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// Toast display time period
    /// </summary>
	public enum ToastDisplayDuration
    {
        /// <summary>
        /// Short display time period
        /// </summary>
        Short,

        /// <summary>
        /// Long display time period
        /// </summary>
        Long
    }
}
