namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// The image alignment.
    /// </summary>
	public enum ToastAdaptiveImageCrop
	{
        /// <summary>
        /// The default behavior.
        /// </summary>
        Default,

        /// <summary>
        /// The image will not be cropped (i.e. the original aspect ratio of the image will be kept).
        /// </summary>
        None,
        
        /// <summary>
        /// The image will be cropped to a circle.
        /// </summary>
        Circle
    }
}
