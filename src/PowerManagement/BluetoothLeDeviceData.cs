/*
 * Holds one Bluetooth LE device's battery level, charge state, connection flag and name. The
 * constructor sets Unknown, disconnected and level zero, and leaves Name null.
 */
namespace Torritix.Enterprise.Client.Framework.Contract.PowerManagement
{
  public class BluetoothLeDeviceData
  {
    public int BatteryLevel { get; set; }
    public BluetoothLeDeviceChargeStateEnum ChargingState { get; set; }
    public bool IsConnected { get; set; }
    public string Name { get; set; }

    public BluetoothLeDeviceData()
    {
      ChargingState = BluetoothLeDeviceChargeStateEnum.Unknown;
      IsConnected = false;
      BatteryLevel = 0;
    }
  }
}
