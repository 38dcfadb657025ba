namespace Torritix.Enterprise.Client.Framework.Contract.Privacy
{
    /// <summary>
    /// Privacy capabilities of the device.
    /// </summary>
    public enum PrivacyCapabilities
    {
        /// <summary>
        /// Camera privacy is supported.
        /// </summary>
        CameraPrivacySupported = 0,

        /// <summary>
        /// Microphone privacy is supported.
        /// </summary>
        MicrophonePrivacySupported = 1,

        /// <summary>
        /// Safe screen is supported.
        /// </summary>
        SafeScreenSupported = 2,

        /// <summary>
        /// Setting safe screen is supported.
        /// </summary>
        SetSafeScreenSupported = 3
    }
}
