/*
 * A service contract that routes one call by contract name and method name, with client info and
 * arguments, and returns an untyped result.
 */
using System.ServiceModel;

namespace Torritix.Enterprise.Client.Framework.Contract
{
    [ServiceContract(Namespace = "Torritix.CommandRouter")]
    public interface ICommandRouter
    {
        [OperationContract(Name = "Execute")]
        object Execute(ClientInfo clientInfo, string contractName, string methodName, params object[] args);
    }
}
