using System.Collections.Generic;

namespace Torritix.Enterprise.Client.Framework.Contract.Privacy
{
    /// <summary>
    /// Contract representing Privacy operations.
    /// </summary>
    public interface IPrivacy : IContract
    {
        /// <summary>
        /// Determines whether camera or microphone privacy is supported.
        /// </summary>
        bool IsCameraOrMicrophonePrivacySupported();

        /// <summary>
        /// Determines whether Safe screen is supported.
        /// </summary>
        bool IsSafeScreenSupported();

        /// <summary>
        /// Determines whether Set Safe screen is supported.
        /// </summary>
        bool IsSetSafeScreenSupported();

        /// <summary>
        /// Gets the capabilities of Privacy.
        /// </summary>
        List<PrivacyCapabilities> GetCapabilities();
    }
}
