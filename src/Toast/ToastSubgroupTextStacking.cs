namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
	/// <summary>
	/// Text stack position.
	/// </summary>
	public enum ToastSubgroupTextStacking
	{
		/// <summary>
		/// Text is centered by default, but will align top if the group contains a lot of text.
		/// </summary>
		Default,

		/// <summary>
		/// Text is top aligned.
		/// </summary>
		Top,

		/// <summary>
		/// Text is center aligned.
		/// </summary>
		Center,

		/// <summary>
		/// Text is bottom aligned.
		/// </summary>
		Bottom
	}
}
