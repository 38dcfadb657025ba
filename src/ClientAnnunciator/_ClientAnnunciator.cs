using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.ClientAnnunciator;

/// <summary>
///Provides methods to send messages to registered clients
/// </summary>
public interface IClientAnnunciator : IContract
{
    /// <summary>
    /// Registers a client
    /// </summary>
    /// <param name="descriptor">Descriptor of the client</param>
    ConnectionContext RegisterClient(ClientDescriptor descriptor);

    /// <summary>
    /// Unregisters a client
    /// </summary>
    /// <param name="descriptor">Descriptor of the client</param>
    bool UnregisterClient(ClientDescriptor descriptor);

    /// <summary>
    /// Returns true if any listeners exist
    /// </summary>
    bool ListenersExist();

    /// <summary>
    /// Sends a message to the clients
    /// </summary>
    /// <param name="message">Message to send</param>
    SendMessageResult SendMessage(Message message);
}

/// <summary>
///Provides methods to invoke actions on the client
/// </summary>
public interface IClientAnnunciatorDispatcher
{
    /// <summary>
    /// Raised when the client receives a refresh message. Handlers get the typed RefreshMessage as
    /// the event argument.
    /// </summary>
    event EventHandler<RefreshMessage> RefreshReceived;

    /// <summary>
    /// Raised when the client receives a settings change. Handlers must not assume which thread
    /// raises the event, because this contract does not set one.
    /// </summary>
    event EventHandler<SettingsChangedMessage> SettingsChangedReceived;
}

/// <summary>
/// This enum result defines the types of results that are returned when we send a message
/// </summary>
public enum SendMessageResult
{
    /// <summary>
    /// This result indicates that the message was successfully sent to the target module
    /// </summary>
    Succeeded = 0,

    /// <summary>
    /// This result indicates that there were no listeners for the message
    /// </summary>
    NoListeners,

    /// <summary>
    /// This result indicates that the client cannot dispatch the message
    /// </summary>
    FailedToDispatchByClient,

    /// <summary>
    /// This result indicates that the dispatch has failed due to communication errors
    /// </summary>
    FailedToCommunicateToClient
}
