/*
 * Declares a WCF service contract whose single operation, named Dispatch on the wire, takes a
 * Message and returns a bool.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using Torritix.Enterprise.Client.Framework.Contract.ClientAnnunciator;

namespace Torritix.Enterprise.Client.Framework.Contract;

[ServiceContract(Namespace = "Torritix.MessageListener")]
public interface IMessageListener
{
    [OperationContract(Name = "Dispatch")]
    bool Dispatch(Message message);
}
