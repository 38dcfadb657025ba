namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    using System;
    using Torritix.Enterprise.Client.Framework;
    using System.Runtime.Serialization;

    /// <summary>
    /// Toast notification model specialization for removing dialog type toasts.
    /// </summary>
    [DataContract(Name = "DialogRemoveNotificationModel")]
    [Serializable]
    public class DialogRemoveNotificationModel : ToastNotificationModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DialogRemoveNotificationModel"/> class.
        /// </summary>
        /// <param name="friendlyName">The friendly name the new client plugin should be registered as.</param>
        /// <param name="contract">
        /// The contract name the new client plugin should be registered using.
        /// That is, the fully qualified client plugin interface type name.
        /// </param>
        /// <param name="notificationId">The notificationId to remove if specified.</param>
        public DialogRemoveNotificationModel(string friendlyName, string contract, string notificationId = null)
            : base(friendlyName, contract, notificationId)
        {
        }
    }
}
