namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// The image alignment.
    /// </summary>
    public enum ToastAdaptiveImageAlign
    {
        /// <summary>
        /// Uses left alignment on Desktop, and center alignment on Mobile.
        /// </summary>
        Default,

        /// <summary>
        /// Stretches an image to the available width/height.
        /// </summary>
        Stretch,

        /// <summary>
        /// Left alignment.
        /// </summary>
        Left,

        /// <summary>
        /// Center alignment.
        /// </summary>
        Center,

        /// <summary>
        /// Right alignment.
        /// </summary>
        Right
    }
}
