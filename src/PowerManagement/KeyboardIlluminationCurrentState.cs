using System.Runtime.Serialization;
using System.Text;

namespace Torritix.Enterprise.Client.Framework.Contract.PowerManagement
{
  /// <summary>
  /// Current keyboard backlight state. It has no DataContract attribute, yet the DataMember names
  /// fix the member names if one is added.
  /// </summary>
  public class KeyboardIlluminationCurrentState
  {
    /// <summary>
    /// Base defining the platforms keyboard illumination hardware modes/settings
    /// </summary>
    [DataMember(Name = nameof(Mode))]
    public KeyboardIlluminationModes Mode { get; set; }

    /// <summary>
    /// Base defining the platforms keyboard illumination hardware triggers
    /// </summary>
    [DataMember(Name = nameof(Triggers))]
    public KeyboardIlluminationTriggers Triggers { get; set; }

    /// <summary>
    /// Unit of the current keyboard illumination timeout.
    /// </summary>
    [DataMember(Name = nameof(TimeoutUnit))]
    public KeyboardIlluminationCurrentModeUnits TimeoutUnit { get; set; }

    /// <summary>
    /// Current keyboard illumination timeout value.
    /// </summary>
    [DataMember(Name = nameof(TimeoutValue))]
    public int TimeoutValue { get; set; }

    /// <summary>
    /// Id referencing the current keyboards Ambient Light Sensor threshold.
    /// </summary>
    [DataMember(Name = nameof(AlsThreshold))]
    public int AlsThreshold { get; set; }

    /// <summary>
    /// Id referencing the current keyboards Ambient Light Sensor readings.
    /// </summary>
    [DataMember(Name = nameof(AlsReading))]
    public int AlsReading { get; set; }

    /// <summary>
    /// Id representing the current backlight intensity level
    /// </summary>
    [DataMember(Name = nameof(LightLevel))]
    public int LightLevel { get; set; }

    /// <summary>
    /// Error code returned from the method.
    /// </summary>
    [DataMember(Name = nameof(Error))]
    public ErrorEnum Error { get; set; }

    /// <summary>
    /// Raw Keyboard info returned from the hardware
    /// </summary>
    [DataMember(Name = nameof(RawBufferData))]
    public byte[] RawBufferData { get; set; }

    /// <summary>
    /// Only Mode, Triggers and Error get explicit Unknown values; the numeric members keep their
    /// default of 0, which is indistinguishable from a real zero reading.
    /// </summary>
    public KeyboardIlluminationCurrentState()
    {
      // The currently selected keyboard mode.
      Mode = KeyboardIlluminationModes.Unknown;

      // The currently selected keyboard triggers
      Triggers = KeyboardIlluminationTriggers.Unknown;

      // Starts as Unknown so an instance that was never filled does not look like a successful
      // read.
      Error = ErrorEnum.Unknown;
    }

    /// <summary>
    /// Converts the Keyboard Illumination information for human readability.
    /// </summary>
    /// <returns>string </returns>
    public override string ToString()
    {
      // Error and RawBufferData are left out of this dump; it shows only the backlight state
      // members in fixed label-aligned columns.
      System.Text.StringBuilder s = new System.Text.StringBuilder();
      s.Append("Modes:                         " + Mode.ToString() + System.Environment.NewLine);
      s.Append("Triggers:                      " + Triggers.ToString() + System.Environment.NewLine);
      s.Append("Timeout Value:                 " + TimeoutValue.ToString() + System.Environment.NewLine);
      s.Append("Timeout Unit:                  " + TimeoutUnit.ToString() + System.Environment.NewLine);
      s.Append("ALS Threshold:                 " + AlsThreshold.ToString() + System.Environment.NewLine);
      s.Append("ALS Reading:                   " + AlsReading.ToString() + System.Environment.NewLine);
      s.Append("Light Level:                   " + LightLevel.ToString() + System.Environment.NewLine);
      return s.ToString();
    }
  }
}
