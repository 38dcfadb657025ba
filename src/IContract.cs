/*
 * Every contract handles user actions and reports plugin state. Proxies report whether a callee
 * exists.
 */
namespace Torritix.Enterprise.Client.Framework.Contract
{
    public interface IContract
    {
        void OnUserAction(Toast.ActionInfo actionInfo);
        Common.PluginStateInfo GetPluginState();
    }

    public interface IContractProxy
    {
        bool CalleeExists { get; }
    }
}
