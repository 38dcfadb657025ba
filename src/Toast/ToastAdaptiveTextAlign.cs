namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
	/// <summary>
	/// The text alignment.
	/// </summary>
	public enum ToastAdaptiveTextAlign
	{
		/// <summary>
		/// Text gets alignment from its parent container.
		/// </summary>
		Default,

		/// <summary>
		/// On Desktop, text will always left align. On Mobile, text will always center align.
		/// </summary>
		Auto,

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
