using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Network
{
  /// <summary>
  /// Roaming gain from switching between two access points, given by name, as a percentage.
  /// </summary>
  [DataContractAttribute(Name = "APSwitchGainInfo")]
  public class APSwitchGainInfo
  {
    /// <summary>
    /// Access point data, where the switch applies.
    /// </summary>
    [DataMember(Name = nameof(ToName))]
    public string ToName { get; set; }

    /// <summary>
    /// Access point data, where the switch applies from.
    /// </summary>
    [DataMember(Name = nameof(FromName))]
    public string FromName { get; set; }

    /// <summary>
    /// Gain percentage of roaming to the given AP
    /// </summary>
    [DataMember(Name = nameof(GainPercentage))]
    public int GainPercentage { get; set; }
  }
}
