using System.Runtime.Serialization;
using System.Text;

namespace Torritix.Enterprise.Client.Framework.Contract.PowerManagement
{
  /// <summary>
  /// Keyboard backlight capabilities reported by the platform: supported modes, type, triggers,
  /// timeout units, brightness levels and per-unit maximum timeouts.
  /// </summary>
  public class KeyboardIlluminationFeatureInformation
  {
    #region Constants
    // Minimum number of bytes of data returned in the buffer.
    private const int MINIMUM_KEYBOARD_ILLUMINATION_BUFFER_SIZE = 36;

    // Mask used to get the keyboard illumination modes from the buffered data.
    private const uint KEYBOARD_ILLUMINATION_MODE_MASK = 0x0000ffff;

    #endregion Constants

    /// <summary>
    /// Base defining the platforms keyboard illumination hardware modes/settings
    /// </summary>
    [DataMember(Name = nameof(Modes))]
    public KeyboardIlluminationModes Modes { get; set; }

    /// <summary>
    /// Base defining the type of Keyboard illumination being used.
    /// </summary>
    [DataMember(Name = nameof(IlluminationType))]
    public KeyboardIlluminationType IlluminationType { get; set; }

    /// <summary>
    /// Base defining the platforms keyboard illumination hardware triggers
    /// </summary>
    [DataMember(Name = nameof(Triggers))]
    public KeyboardIlluminationTriggers Triggers { get; set; }

    /// <summary>
    /// Timeout units supported by the keyboard illumination hardware.
    /// </summary>
    [DataMember(Name = nameof(TimeoutUnits))]
    public KeyboardIlluminationTimeoutUnits TimeoutUnits { get; set; }

    /// <summary>
    /// Number of keyboard brightness levels.
    /// </summary>
    [DataMember(Name = nameof(Levels))]
    public int Levels { get; set; }

    /// <summary>
    /// Maximum timeout in seconds.
    /// </summary>
    [DataMember(Name = nameof(MaximumSeconds))]
    public int MaximumSeconds { get; set; }

    /// <summary>
    /// Maximum timeout in minutes.
    /// </summary>
    [DataMember(Name = nameof(MaximumMinutes))]
    public int MaximumMinutes { get; set; }

    /// <summary>
    /// Maximum timeout in hours.
    /// </summary>
    [DataMember(Name = nameof(MaximumHours))]
    public int MaximumHours { get; set; }

    /// <summary>
    /// Maximum timeout in days.
    /// </summary>
    [DataMember(Name = nameof(MaximumDays))]
    public int MaximumDays { get; set; }

    /// <summary>
    /// Error code returned from the method.
    /// </summary>
    [DataMember(Name = nameof(Error))]
    public ErrorEnum Error { get; set; }

    /// <summary>
    /// byte array containing the raw Keyboard Illumination information from the hardware
    /// </summary>
    [DataMember(Name = nameof(RawBufferData))]
    public byte[] RawBufferData { get; set; }

    /// <summary>
    /// Empty constructor assigns invalid entries for signaling failed retrieval of info later.
    /// </summary>
    public KeyboardIlluminationFeatureInformation()
    {
      // These markers signal a failed or missing read; a caller that sees Unknown or Reserved
      // should treat the other members as unset.
      Modes = KeyboardIlluminationModes.Unknown;
      // Reserved is used as the "not determined" type here, since there is no Unknown member being
      // used.
      IlluminationType = KeyboardIlluminationType.Reserved;
      Triggers = KeyboardIlluminationTriggers.Unknown;
      Error = ErrorEnum.Unknown;
    }

    /// <summary>
    /// Converts the Keyboard Illumination information for human readability.
    /// </summary>
    /// <returns>string </returns>
    public override string ToString()
    {
      // Error is not included in this dump, unlike in the battery and thermal dumps.
      System.Text.StringBuilder s = new System.Text.StringBuilder();
      s.Append("Modes:                         " + Modes.ToString() + System.Environment.NewLine);
      s.Append("Types:                         " + IlluminationType.ToString() + System.Environment.NewLine);
      s.Append("Triggers:                      " + Triggers.ToString() + System.Environment.NewLine);
      s.Append("Timeout Units:                 " + TimeoutUnits.ToString() + System.Environment.NewLine);
      s.Append("Brightness Levels:             " + Levels.ToString() + System.Environment.NewLine);
      s.Append("Maximum Seconds:               " + MaximumSeconds.ToString() + System.Environment.NewLine);
      s.Append("Maximum Minutes:               " + MaximumMinutes.ToString() + System.Environment.NewLine);
      s.Append("Maximum Hours:                 " + MaximumHours.ToString() + System.Environment.NewLine);
      s.Append("Maximum Days:                  " + MaximumDays.ToString() + System.Environment.NewLine);

      return s.ToString();
    }
  }
}
