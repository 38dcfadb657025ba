using System;

namespace Torritix.Enterprise.Client.Framework.Contract.BiosAlert;

/// <summary>
/// This enum defines the type of supported device privacy.
/// </summary>
[Flags]
public enum PrivacyType : byte
{
    /// <summary>
    /// Microphone
    /// </summary>
    Microphone = 0x01,
    /// <summary>
    /// Camera
    /// </summary>
    Camera = 0x02,
    /// <summary>
    /// PrivacyScreen
    /// </summary>
    PrivacyScreen = 0x04,
}
