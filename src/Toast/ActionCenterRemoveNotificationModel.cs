namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    using System;
    using Torritix.Enterprise.Client.Framework;
    using System.Runtime.Serialization;

    /// <summary>
    /// Toast notification model specialization for action center type toasts.
    /// </summary>
    [DataContract(Name = "ActionCenterRemoveNotificationModel")]
    [Serializable]
    public class ActionCenterRemoveNotificationModel : ToastNotificationModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ActionCenterRemoveNotificationModel"/> class.
        /// </summary>
        /// <param name="friendlyName">The friendly name the new client plugin should be registered as.</param>
        /// <param name="contract">
        /// The contract name the new client plugin should be registered using.
        /// That is, the fully qualified client plugin interface type name.
        /// </param>
        /// <param name="notificationId">The notificationId to remove if specified.</param>
        public ActionCenterRemoveNotificationModel(string friendlyName, string contract, string notificationId = null)
            : base(friendlyName, contract, notificationId)
        {
        }
    }
}
