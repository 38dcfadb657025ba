using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.PowerManagement
{
  /// <summary>
  /// Time of day held as hours plus a quarter-hour step, packed into one byte for the BIOS: hours
  /// in bits 2 to 6, minutes step in bits 0 to 1.
  /// </summary>
  [DataContractAttribute(Name = "TimeSetting")]
  public class TimeSetting
  {
    #region Constants
    /// <summary>Minute increments possibly supported on the platform</summary>
    public const int MINUTE_INCREMENTS = 15;

    /// <summary>Minutes a platform can support</summary>
    public const int MINUTES_PER_HOUR = 60;

    /// <summary>Bitmask for portions of the buffer related to minutes</summary>
    public const int MINUTE_BITMASK = 0x03;

    /// <summary>Bitmask for portions of the buffer related to hours</summary>
    public const int HOUR_BITMASK = 0x1F;

    /// <summary>Hours bit shift</summary>
    public const int HOUR_BIT_SHIFT = 2;

    /// <summary>Hours a platform can support</summary>
    public const int HOURS_PER_DAY = 24;

    #endregion Constants

    [DataMember(Name = nameof(Hours))]
    public int Hours { get; set; }

    [DataMember(Name = nameof(Minutes))]
    public MinutesEnum Minutes { get; set; }

    /// <summary>
    /// Defaults to 00:00.
    /// </summary>
    public TimeSetting()
    {
      Hours = 0;
      Minutes = MinutesEnum.Zero;
    }

    /// <summary>
    /// Unpacks a BIOS byte; see FromByte.
    /// </summary>
    public TimeSetting(byte value)
    {
      FromByte(value);
    }

    /// <summary>
    /// Hours are wrapped into 0..23, with negative input taken as positive first, e.g. -25 becomes
    /// 1.
    /// </summary>
    public TimeSetting(int hours, MinutesEnum minutes)
    {
      Minutes = minutes;
      Hours = Math.Abs(hours) % HOURS_PER_DAY;
    }

    /// <summary>
    /// Set values based on a byte previously returned from the BIOS.
    /// </summary>
    /// <param name="value">The byte value to derive values from.</param>
    public void FromByte(byte value)
    {
      // The low two bits pick the quarter hour; the five bits above hold the hour. For example,
      // 0x3E (0011 1110) gives minutes step 2 and hours 15.
      Minutes = (MinutesEnum)(value & MINUTE_BITMASK);
      Hours = (value >> HOUR_BIT_SHIFT) & HOUR_BITMASK;
    }

    /// <summary>
    /// Generate a byte to send back to the BIOS.
    /// </summary>
    public byte ToByte()
    {
      // Inverse of FromByte: hours 15 with minutes step 2 gives (15 << 2) + 2 = 62, or 0x3E. Hours
      // are wrapped to 0..23 so the shifted value fits in the byte.
      return (byte)(((Hours % HOURS_PER_DAY) << HOUR_BIT_SHIFT) + ((byte)Minutes & MINUTE_BITMASK));
    }

    /// <summary> 
    /// Converts the current value to a human readable value in 24 hour time.
    /// Example: The time: 3:30pm would be displayed 15:30
    /// </summary>
    /// <returns>string representing the Value in 24 hour time</returns>
    public override string ToString()
    {
      // Hours are always printed as two digits, e.g. 7 as "07".
      string s = $"{Hours:D2}:";

      switch (Minutes)
      {
        case MinutesEnum.Fifteen:
          return $"{s}15";

        case MinutesEnum.Thirty:
          return $"{s}30";

        case MinutesEnum.FortyFive:
          return $"{s}45";

        // Zero and any value outside the three named steps print as ":00".
        default:
          return $"{s}00";
      }
    }
  }
}
