/*
 * Contract for switching haptic touchpad feedback on or off and for reading or setting its
 * intensity.
 */
namespace Torritix.Enterprise.Client.Framework.Contract.HapticTouchpad
{
    public interface IHapticTouchpad : IContract
    {
        bool EnableHapticFeedback(bool enable);
        bool IsHapticFeedbackEnabled();

        bool SetHapticFeedbackIntensity(IntensityLevel level);
        IntensityLevel GetHapticFeedbackIntensity();
    }

    /// <summary>
    /// Each level's value equals its percent, so Level_75 casts to 75.
    /// </summary>
    public enum IntensityLevel
    {
        Level_0 = 0,
        Level_25 = 25,
        Level_50 = 50,
        Level_75 = 75,
        Level_100 = 100
    }
}
