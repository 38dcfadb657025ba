using System;
using System.Collections.Generic;

namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// Toast contract
    /// </summary>
    public interface IToast : IContract
    {
        /// <summary>
        /// Remove a specific notification by expected friendly name and contract. such system/alert/psp/feed
        /// Return SUCCESS if the toast removed or not exist, FAILED if removal failed
        /// </summary>
        /// <param name="notificationId">only if empty remove all notifications with both name and contract, if not remove only the one with</param>
        ToastAddRemoveResult RemoveToastFromActionCenterByFriendlyName(string friendlyName, string contract = null, string notificationId = null);

        /// <summary>
        /// Remove a specific toast by its friendly name
        /// </summary>
        ToastAddRemoveResult RemoveOverlayDialogByFriendlyName(string friendlyName, string contract = null,string notificationId = null );

        /// <summary>
        /// Gets a list of notifications in the action center
        /// </summary>
        IReadOnlyCollection<ToastNotificationModel> GetList();

        /// <summary>
        /// Adds a toast
        /// </summary>
        ToastAddRemoveResult Add(ToastNotificationModel toast);

        /// <summary>
        /// Removes specific toast by its <see cref="System.Guid"/> id
        /// </summary>
        bool RemoveById(Guid id);

        /// <summary>
        /// Removes toast by contract name
        /// </summary>
        bool RemoveByContractName(string contractName);

        /// <summary>
        /// Removes all toasts.
        /// </summary>
        bool RemoveAll();

        /// <summary>
        /// Execute action launch method stored to the toast.
        /// </summary>
        bool ActionTriggered(ActionInfo actionInfo);

        /// <summary>
        /// Disable notification by friendly name
        /// </summary>
        /// <param name="friendlyName">friendly name of notification</param>
        /// <param name="contractName">contract name of notification</param>
        bool DisableByFriendlyName(string friendlyName, string contractName);

        /// <summary>
        /// Disable list of notifications
        /// </summary>
        /// <param name="friendlyNamesWithContract">list of notification along with it's contract name</param>
        bool DisableByFriendlyNames(List<Tuple<string, string>> friendlyNamesWithContract);

        /// <summary>
        /// Enable notification by friendly name
        /// </summary>
        /// <param name="friendlyName">friendly name of notification</param>
        bool EnableByFriendlyName(string friendlyName);

        /// <summary>
        /// Enable list of notifications.
        /// </summary>
        /// <param name="friendlyNames">list of friendly names of the notifications</param>
        bool EnableByFriendlyNames(List<string> friendlyNames);

        /// <summary>
        /// Enable all notification of perticular contract
        /// </summary>
        /// <param name="contractName">contract name</param>
        bool EnableAllFriendlyNamesByContractName(string contractName);

        /// <summary>
        /// Disable all notifications of perticular contract.
        /// </summary>
        /// <param name="contractName">contract name</param>
        bool DisableByContractName(string contractName);

        /// <summary>
        /// Enable all notifications of perticular contract
        /// </summary>
        /// <param name="contractName">contract name</param>
        bool EnableByContractName(string contractName);


        /// <summary>
        /// Enable all notifications.
        /// </summary>
        bool EnableAll();

        /// <summary>
        /// Gets list of disabled notifications(friendly names).
        /// </summary>
        List<string> GetAllDisabledFriendlyName();

        /// <summary>
        /// Gets list of disabled notifications(friendly names) of perticular contract
        /// </summary>
        /// <param name="contractName">contract name</param>
        List<string> GetAllDisabledFriendlyNameByContractName(string contractName);

        /// <summary>
        /// Gets list of disabled notifications(contract names).
        /// </summary>
        List<string> GetAllDisabledContractName();

        /// <summary>
        /// Gets all the notifications enable/Disable state
        /// </summary>
        bool GetGlobalNotificationsEnabled();

        /// <summary>
        /// Changes all the notifications enable/Disable state
        /// </summary>
        void SetGlobalNotificationsEnabled(bool enabled);
    }
}
