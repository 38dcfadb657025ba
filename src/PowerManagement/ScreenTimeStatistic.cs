/*
 * Per-date record of battery and charge screen time in seconds, with no validation.
 */
using System;

namespace Torritix.Enterprise.Client.Framework.Contract.PowerManagement
{
  public class ScreenTimeStatistic
  {
    public DateTime Date { get; set; }

    public int BatteryTimeInSeconds { get; set; }

    public int ChargeTimeInSeconds { get; set; }
  }
}
