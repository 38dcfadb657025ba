namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
	/// <summary>
	/// Defines text style.
	/// </summary>
	public enum ToastAdaptiveTextStyle
	{
        /// <summary>
        /// System/Other default style.
        /// </summary>
        Default,

        /// <summary>
        /// Helper toast only, Hints at supplemental information.
        /// </summary>
        Caption,

		/// <summary>
		/// Helper toast only,.
		/// </summary>
		CaptionSubtle,

        /// <summary>
        /// Use for body paragraphs.
        /// Supports parent GetLogoImageHintCrop(or Header Style).
        /// </summary>
        Body,

        /// <summary>
        /// Helper toast only.
        /// </summary>
        BodySubtle,

        /// <summary>
        /// Use for emphasized body paragraphs.
        /// The equivalent of Body, but bigger.
        /// </summary>
        Base,


        /// <summary>
        /// Helper toast only.
        /// </summary>
        BaseSubtle,

        /// <summary>
        /// Use for subtitles.
        /// The equivalent of Body, but bigger.
        /// Also roughly the default Toast font size (if no styling is used).
        /// </summary>
        Subtitle,

        /// <summary>
        /// Helper toast only.
        /// </summary>
        SubtitleSubtle,

        /// <summary>
        /// Use for primary titles.
        /// </summary>
        Title,

        /// <summary>
        /// Helper toast only.
        /// </summary>
        TitleSubtle,

        /// <summary>
        /// Helper toast only.
        /// </summary>
        TitleNumeral,

        /// <summary>
        /// Use for subheader.
        /// </summary>
        Subheader,

        /// <summary>
        /// Helper toast only.
        /// </summary>
        SubheaderSubtle,

        /// <summary>
        /// Helper toast only.
        /// </summary>
        SubheaderNumeral,

        /// <summary>
        /// Use for header
        /// Play similar role with (header = true) of message element.
        /// used as header of main body. every toast should and only have one element with header style.
        /// supports parent GetLogoImageHintCrop (or Subtitle Style).
        /// If also set group header property, this toast returns failed.
        /// </summary>
        Header,

        /// <summary>
        /// Helper toast only.
        /// </summary>
        HeaderSubtle,

        /// <summary>
        /// Helper toast only.
        /// </summary>
        HeaderNumeral
	}
}
