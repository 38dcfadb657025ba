/*
 * Data contract carrying three platform identification strings. Each is serialized under its own
 * property name through nameof, so renaming a property also changes its serialized name.
 */
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.PowerManagement
{
  [DataContractAttribute(Name = "PlatformInfo")]
  public class PlatformInfo
  {
    [DataMember(Name = nameof(BiosVersion))]
    public string BiosVersion { get; set; }

    [DataMember(Name = nameof(ModelName))]
    public string ModelName { get; set; }

    [DataMember(Name = nameof(ServiceTag))]
    public string ServiceTag { get; set; }
  }
}
