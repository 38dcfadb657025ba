/*
 * Serializable fault detail that carries a single plug-in state, set in the constructor. Its
 * setter is protected, so only derived types can change it.
 */
using Torritix.Enterprise.Client.Framework.Contract.Common;
using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Fault
{
  [SerializableAttribute, DataContractAttribute(Name = "InvalidPluginStateDetail")]
  public class InvalidPluginStateDetail
  {
    [DataMember(Name = "State")]
    public PluginState State { get; protected set; }

    public InvalidPluginStateDetail(PluginState state)
    {
      State = state;
    }
  }
}
