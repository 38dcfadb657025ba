using System;

namespace Torritix.Enterprise.Client.Framework.Contract.Network
{
  /// <summary>
  /// Network Event that this module supports.
  /// </summary>
  public static class NetworkEvent
  {
    /// <summary>
    /// The event of conference call started.
    /// </summary>
    public static readonly Guid ConferenceCallStarted = new Guid("CC4C1BA8-BF8B-4B42-8B02-A9E1C67F450E");

    /// <summary>
    /// The event of conference call ended.
    /// </summary>
    public static readonly Guid ConferenceCallEnded = new Guid("C2D280BA-684D-499E-B4D0-D1F5E993EA1C");
  }
}
