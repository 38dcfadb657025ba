using System;
using System.Linq;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Network
{
  /// <summary>
  /// Network Event that this module supports.
  /// </summary>
  public static class NetworkContextEvent
  {
    /// <summary>
    /// The event of network changed.
    /// </summary>
    public static readonly Guid NetworkChanged = new Guid("0ED24F2C-A24F-4346-A27A-577A71403863");
  }

  /// <summary>
  /// Network connection context event for subscriptions.
  /// </summary>
  [SerializableAttribute, DataContractAttribute(Name = "NetworkContextEventArgs")]
  public class NetworkContextEventArgs
  {
    /// <summary>
    /// The current network context that caused this event.
    /// </summary>
    [DataMember(Name = nameof(CurrentNetworkContext))]
    public NetworkContext CurrentNetworkContext { get; private set; }

    /// <summary>
    /// The previous network context before the event.
    /// </summary>
    [DataMember(Name = nameof(PreviousNetworkContext))]
    public NetworkContext PreviousNetworkContext { get; private set; }

    /// <summary>
    /// Constructs either the current and previous network context.  This constructor
    /// normalizes all empty network context (network Id empty or null) to null.
    /// </summary>
    public NetworkContextEventArgs(NetworkContext currentNetworkContext, NetworkContext previousNetworkContext = null)
    {
      // A null context, or one whose NetworkID is null or whitespace, is stored as null so later
      // checks only need a null test.
      if (null == currentNetworkContext || String.IsNullOrWhiteSpace(currentNetworkContext.NetworkID))
      {
        CurrentNetworkContext = null;
      }
      else
      {
        CurrentNetworkContext = currentNetworkContext;
      }

      // Same normalization for the previous context; it also defaults to null when omitted.
      if (null == previousNetworkContext || String.IsNullOrWhiteSpace(previousNetworkContext.NetworkID))
      {
        PreviousNetworkContext = null;
      }
      else
      {
        PreviousNetworkContext = previousNetworkContext;
      }
    }

    /// <summary>
    /// Determines the network connection is a new network.
    /// </summary>
    /// <returns>True if current network connection is new network, false otherwise.</returns>
    public Boolean IsCurrentNetworkNew()
    {
      // Null means no usable current network, which never counts as new.
      return CurrentNetworkContext?.IsNew ?? false;
    }

    /// <summary>
    /// Determines the current network connection's network Id has changed from the
    /// previous network connection's network Id.
    /// </summary>
    /// <returns>True if current network Id is not the same as the previous network connection's network Id, false if the same.</returns>
    /// <remarks>Network Id normalized to null for empty or null network Id.</remarks>
    public Boolean IsNetworkIDChanged()
    {
      // Both null means no network before or after, so nothing changed.
      if ((null == PreviousNetworkContext) && (null == CurrentNetworkContext))
      {
        return false;
      }
      else if ((null == PreviousNetworkContext) || (null == CurrentNetworkContext))
      {
        // Going between having a network and having none counts as an ID change.
        return true;
      }

      // IDs are compared with case-sensitive ordinal equality.
      return (CurrentNetworkContext.NetworkID != PreviousNetworkContext.NetworkID);
    }

    /// <summary>
    /// Determines the current network connection's network Id has changed from the
    /// previous network connection's network type.
    /// </summary>
    /// <returns>True if current network type is not the same as the previous network connection's network type, false if the same.</returns>
    /// <remarks>Network type normalized to null for empty or null network Id.</remarks>
    public Boolean IsNetworkTypeChanged()
    {
      // A type change is reported only for the same network ID; a different network returns false
      // here even if the type also differs.
      if (IsNetworkIDChanged())
      {
        return false;
      }

      // After the ID check, either both contexts are null or both are set with equal IDs, so only
      // the null case needs guarding before reading fields.
      if ((null == PreviousNetworkContext) && (null == CurrentNetworkContext))
      {
        return false;
      }

      // With IDs equal, this compares the type seen on the same network before and now.
      return (PreviousNetworkContext.NetworkType != CurrentNetworkContext.NetworkType);
    }

    /// <summary>
    /// Determines the current network connection's network Id has changed from the
    /// previous network connection's network Id secured.
    /// </summary>
    /// <returns>True if current network secured is not the same as the previous network connection's network secured, false if the same.</returns>
    /// <remarks>Network security normalized to null for empty or null network Id.</remarks>
    public Boolean IsNetworkSecuredChanged()
    {
      // As with the type check, a different network is reported through IsNetworkIDChanged, not
      // here.
      if (IsNetworkIDChanged())
      {
        return false;
      }

      // Past the ID check both contexts are null or both are set; this guards the null case.
      if ((null == PreviousNetworkContext) && (null == CurrentNetworkContext))
      {
        return false;
      }

      // True only when the same network changed between secured and unsecured.
      return (PreviousNetworkContext.IsSecured != CurrentNetworkContext.IsSecured);
    }
  }

  /// <summary>
  /// Represents the type of network.
  /// </summary>
  public enum ContextualNetworkType : byte
  {
    /// <summary>
    /// The network type is being determined or not known.
    /// </summary>
    Unknown,

    /// <summary>
    /// The network type is of wired network.
    /// </summary>
    Wired,

    /// <summary>
    /// The network type is of wireless network.
    /// </summary>
    Wireless,

    /// <summary>
    /// The network type is of virtual private network.
    /// </summary>
    VPN
  }

  /// <summary>
  /// Network connection context information.
  /// </summary>
  [SerializableAttribute, DataContractAttribute(Name = "NetworkContext")]
  public class NetworkContext
  {
    /// <summary>
    /// The unique identification of the network connection.
    /// </summary>
    [DataMember(Name = nameof(NetworkID))]
    public string NetworkID { get; private set; }

    /// <summary>
    /// The type of the network that is connected.
    /// </summary>
    [DataMember(Name = nameof(NetworkType))]
    public ContextualNetworkType NetworkType { get; private set; }

    /// <summary>
    /// If the network connection is the first connection.
    /// </summary>
    [DataMember(Name = nameof(IsNew))]
    public Boolean IsNew { get; private set; }

    /// <summary>
    /// If the network is secured.
    /// </summary>
    [DataMember(Name = nameof(IsSecured))]
    public Boolean IsSecured { get; private set; }

    /// <summary>
    /// Gets or sets the time of last connection.
    /// </summary>
    [DataMember(Name = nameof(TimeOfLastConnection))]
    public DateTime? TimeOfLastConnection { get; private set; }

    /// <summary>
    /// Creates a network context for a particular network connection.
    /// </summary>
    /// <param name="networkID">The network Id that uniquely identify the network connection.</param>
    /// <param name="networkType">The type of the network model.</param>
    /// <param name="isNew">The flag if the network is the first network connection.</param>
    /// <param name="isSecured">The flag indicating if the network is secured.</param>
    /// <param name="timeOfLastConnection">The time of last connection.</param>
    public NetworkContext(string networkID,
                          ContextualNetworkType networkType,
                          Boolean isNew,
                          Boolean isSecured,
                          DateTime? timeOfLastConnection = null)
    {
      // No values are checked here; blank IDs are reduced to null only by NetworkContextEventArgs.
      NetworkID = networkID;
      NetworkType = networkType;
      IsNew = isNew;
      IsSecured = isSecured;
      TimeOfLastConnection = timeOfLastConnection;
    }
  }
}
