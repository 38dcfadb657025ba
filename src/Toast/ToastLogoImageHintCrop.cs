namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
	/// <summary>
	/// value for ToastBasicLogoText.
	/// </summary>
	public enum ToastLogoImageHintCrop
	{
        /// <summary>
        /// default value.
        /// </summary>
        Default,

		/// <summary>
		/// Logo will not be cropped in square, will keep its aspect ratio.
		/// </summary>
		None,

		/// <summary>
		/// Logo will be cropped in circle.
		/// </summary>
		Circle
	}
}
