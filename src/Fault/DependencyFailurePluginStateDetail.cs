/*
 * Serializable fault detail that adds a dependency failure code to the plug-in state carried by
 * InvalidPluginStateDetail. Both values are set once in the constructor.
 */
using Torritix.Enterprise.Client.Framework.Contract.Common;
using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Fault
{
  [SerializableAttribute, DataContractAttribute(Name = "DependencyFailurePluginStateDetail")]
  public class DependencyFailurePluginStateDetail : InvalidPluginStateDetail
  {
    [DataMember(Name = "FailCode")]
    public DependencyFailCode FailCode { get; protected set; }

    public DependencyFailurePluginStateDetail(PluginState state, DependencyFailCode failCode) : base(state)
    {
      FailCode = failCode;
    }
  }
}
