using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.PowerManagement
{
  /// <summary>
  /// Peak shift charging configuration: global thresholds plus one schedule per weekday. Thresholds
  /// use -1 to mean "not known".
  /// </summary>
  [DataContractAttribute(Name = "PeakShift")]
  public class PeakShift
  {
    /// <summary>
    /// PeakShift Feature Version
    /// 
    /// Possible Values are 
    ///   PeakShift01: "01.00"
    /// </summary>
    [DataMember(Name = nameof(Version))]
    public string Version { get; set; } = "01.00";

    /// <summary>
    /// Defines whether or to enable  Torritix peak shift feature of the platform.
    /// </summary>
    [DataMember(Name = nameof(Enabled))]
    public bool Enabled;

    /// <summary>
    /// Defines for all the days, below which battery percentage charging will be initiated and
    /// peak shift logic will be applied
    /// </summary>
    /// <remarks>This is only valid with Peak Shift1</remarks>
    [DataMember(Name = nameof(BatteryThreshold))]
    public int BatteryThreshold;
    /// <summary>
    /// Defines the upper threshold which is used to remove AC off nudging from the platform this value must be 5% higher than the lower threshold
    ///  (Valid percentages 10-95)
    /// </summary>
    [DataMember(Name = nameof(UpperThreshold))]
    public int UpperThreshold;
    /// <summary>
    /// Defines the lower threshold which is used to ensure a full battery charge if AC off events occurs and the system is already plugged in
    ///  (Valid percentages 5-90)
    /// </summary>
    [DataMember(Name = nameof(LowerThreshold))]
    public int LowerThreshold;

    /// <summary>
    /// Defines the current Peak Shift configuration data.
    /// </summary>
    [DataMember(Name = nameof(DailySettings))]
    public Dictionary<System.DayOfWeek, PeakShiftDailySettings> DailySettings;

    /// <summary>
    /// Returns the error code during a Get or Set operation.
    /// </summary>
    [DataMember(Name = nameof(Error))]
    public ErrorEnum Error;

    /// <summary>
    /// byte array containing the raw Peak Shift information returned from the hardware
    /// </summary>
    [DataMember(Name = nameof(RawBufferData))]
    public byte[] RawBufferData { get; set; }

    public PeakShift()
    {
      // Every threshold starts at -1 so an unfilled instance cannot pass as a valid percentage.
      Enabled = false;
      BatteryThreshold = -1;
      UpperThreshold = -1;
      LowerThreshold = -1;
      // An empty dictionary, never null, so ToString and callers can enumerate it without a null
      // check.
      DailySettings = new Dictionary<System.DayOfWeek, PeakShiftDailySettings>();
      Error = ErrorEnum.Unknown;
      RawBufferData = null;
    }

    /// <summary> 
    /// Converts to a human readable form.
    /// </summary>
    /// <returns>A string containing all the peak shift configuration</returns>
    public override string ToString()
    {
      System.Text.StringBuilder s = new System.Text.StringBuilder();
      s.Append("Version: " + Version + System.Environment.NewLine);
      s.Append("Enabled: " + Enabled.ToString() + System.Environment.NewLine);
      s.Append("Battery Threshold: " + BatteryThreshold.ToString() + System.Environment.NewLine);
      s.Append("Lower Threshold: " + LowerThreshold.ToString() + System.Environment.NewLine);
      s.Append("Upper Threshold: " + UpperThreshold.ToString() + System.Environment.NewLine);
      // Days print in dictionary enumeration order, which is not guaranteed to be Sunday to
      // Saturday; each entry's own ToString shows its day name.
      foreach (PeakShiftDailySettings daySettings in DailySettings.Values)
      {
        s.Append(daySettings.ToString() + System.Environment.NewLine);
      }
      s.Append("Error:             " + Error.ToString() + System.Environment.NewLine);
      return s.ToString();
    }

  }
}
