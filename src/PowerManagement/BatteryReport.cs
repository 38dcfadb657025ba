/*
 * Plain holder for battery readings. Nothing here sets or checks any value, so every int starts at
 * zero and units are given only by the property names.
 */
namespace Torritix.Enterprise.Client.Framework.Contract.PowerManagement
{
  public class BatteryReport
  {
    public int ChargeLevel { get; set; }
    public int ChargeRateInMilliwatts { get; set; }
    public int EstimatedUsageTimeRemaining { get; set; }
    public int DesignCapacityInMilliwattHours { get; set; }
    public int FullChargeCapacityInMilliwattHours { get; set; }
    public int RemainingCapacityInMilliwattHours { get; set; }
    public BatteryChargeStatusEnum ChargeStatus { get; set; }
  }
}
