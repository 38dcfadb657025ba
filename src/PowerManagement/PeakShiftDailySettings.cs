using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.PowerManagement
{
  /// <summary>
  /// One weekday's peak shift schedule: start, end, and charge times, each held as a quarter-hour
  /// TimeSetting.
  /// </summary>
  [DataContractAttribute(Name = "PeakShiftDailySettings")]
  public class PeakShiftDailySettings
  {
    /// <summary>
    /// PeakShift DayOfTheWeek
    /// </summary>
    [DataMember(Name = nameof(DayOfWeek))]
    public System.DayOfWeek DayOfWeek;

    /// <summary>
    /// Port to the hours and minutes structure returned from the Peak shift buffer for the start time of the peak shift action.
    /// </summary>
    [DataMember(Name = nameof(StartTime))]
    public TimeSetting StartTime;

    /// <summary>
    /// Port to the hours and minutes structure returned from the Peak shift buffer for the end time of the peak shift action.
    /// </summary>
    [DataMember(Name = nameof(EndTime))]
    public TimeSetting EndTime;

    /// <summary>
    /// Port to the hours and minutes structure returned from the Peak shift buffer for when to start battery charging 
    /// when Peak Shift 2 after the end of the peak shift action.
    /// </summary>
    [DataMember(Name = nameof(ChargeTime))]
    public TimeSetting ChargeTime;

    /// <summary>
    /// No parameterless constructor exists, so all three times start at 00:00 until set.
    /// </summary>
    public PeakShiftDailySettings(System.DayOfWeek day)
    {
      DayOfWeek = day;
      StartTime = new TimeSetting();
      EndTime = new TimeSetting();
      ChargeTime = new TimeSetting();
    }

    /// <summary>
    /// Convert the peak shift information to human readable string.
    /// 
    /// </summary>
    /// <returns>string representation of peak shift info.</returns>
    public override string ToString()
    {
      // The day label is right-padded into a 15-character column so the time entries line up, e.g.
      // "     Monday: ".
      return (DayOfWeek.ToString() + ": ").PadLeft(15)
             + "Start Time(" + StartTime.ToString() + "), End Time(" + EndTime.ToString() + "), Charge Time(" + ChargeTime.ToString() + ")";
    }
  }
}
