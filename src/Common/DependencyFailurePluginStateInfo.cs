/*
 * Extends PluginStateInfo with a dependency failure code, and instances are built only through
 * static factories that pair a hard, soft or weak dependency failure state with a code and a
 * reason. When no reason is passed, the reason is taken from the fail code's description. Equality
 * and hashing use State and FailCode only, so Reason never affects comparisons.
 */
using Torritix.Asimov.FrameworkCore;
using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Common
{
  /// <summary>
  /// Captures the state and the reason for the request (from a plug-in for instance) and
  /// returns them to the requestor.  In addition, it includes dependency failure code.
  /// </summary>
  [SerializableAttribute, DataContractAttribute(Name = "DependencyFailurePluginStateInfo")]
  public class DependencyFailurePluginStateInfo : PluginStateInfo
  {
    [DataMember(Name = "FailCode")]
    public DependencyFailCode FailCode { get; protected set; }

    /// <summary>
    /// Private constructor used by the factory methods.
    /// </summary>
    private DependencyFailurePluginStateInfo(
        PluginState state, DependencyFailCode failCode, string reason)
        : base(state, reason)
    {
      FailCode = failCode;
    }

    /// <inheritdoc />
    public override int GetHashCode()
    {
      // Only State and FailCode are combined, which matches Equals so that equal objects hash
      // alike. Reason is left out.
      return ObjectEx.CombineHashCode(State, FailCode);
    }

    /// <inheritdoc />
    public override bool Equals(object obj)
    {
      // The as cast gives null for a null argument or for any other type, including a plain
      // PluginStateInfo, so Equals returns false in those cases.
      DependencyFailurePluginStateInfo asPluginStateInfo = obj as DependencyFailurePluginStateInfo;

      return (null != asPluginStateInfo) &&
             (State == asPluginStateInfo.State) &&
             (FailCode == asPluginStateInfo.FailCode);
    }

    public override string ToString()
    {
      // The result reads "State (FailCode): Reason".
      return $"{State} ({FailCode}): {Reason}";
    }

    /// <summary>
    /// The factories return the base type. Comparing their results with == therefore uses the
    /// operator of that static type, not the operators declared here.
    /// </summary>
    public static PluginStateInfo HardDependencyFailure(DependencyFailCode failCode, string reason)
    {
      return new DependencyFailurePluginStateInfo(PluginState.HardDependencyFailure, failCode, reason);
    }

    public static PluginStateInfo HardDependencyFailure(DependencyFailCode failCode)
    {
      // When no reason is given, the text comes from the fail code's description.
      return new DependencyFailurePluginStateInfo(PluginState.HardDependencyFailure, failCode, EnumEx<DependencyFailCode>.GetDescription(failCode));
    }

    public static PluginStateInfo SoftDependencyFailure(DependencyFailCode failCode, string reason)
    {
      return new DependencyFailurePluginStateInfo(PluginState.SoftDependencyFailure, failCode, reason);
    }

    public static PluginStateInfo SoftDependencyFailure(DependencyFailCode failCode)
    {
      return new DependencyFailurePluginStateInfo(PluginState.SoftDependencyFailure, failCode, EnumEx<DependencyFailCode>.GetDescription(failCode));
    }

    public static PluginStateInfo WeakDependencyFailure(DependencyFailCode failCode, string reason)
    {
      return new DependencyFailurePluginStateInfo(PluginState.WeakDependencyFailure, failCode, reason);
    }

    public static PluginStateInfo WeakDependencyFailure(DependencyFailCode failCode)
    {
      return new DependencyFailurePluginStateInfo(PluginState.WeakDependencyFailure, failCode, EnumEx<DependencyFailCode>.GetDescription(failCode));
    }

    public static bool operator ==(DependencyFailurePluginStateInfo left, DependencyFailurePluginStateInfo right)
    {
      // Object.Equals returns true for two nulls and false when only one side is null. Otherwise
      // it calls the Equals override above.
      return Object.Equals(left, right);
    }

    public static bool operator !=(DependencyFailurePluginStateInfo left, DependencyFailurePluginStateInfo right)
    {
      return !Object.Equals(left, right);
    }
  }
}
