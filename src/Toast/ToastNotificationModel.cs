using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// The configuration of toast notification.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ToastNotificationModel")]
    [TypeConverter(typeof(ObjectToStringConverter<ToastNotificationModel, PropertyBuilder<ToastNotificationModel>>))]
    public class ToastNotificationModel
    {
        /// <summary>
        /// Gets toast notification GUID
        /// </summary>
        [DataMember(Name = "Id")]
        public Guid Id { get; protected set; }

        /// <summary>
        /// Gets notification ID. This ID is used by UI script to identify the notification.
        /// If notification ID is specified, the supplied notification ID is associated with a toast notification GUID.
        /// </summary>
        [DataMember(Name = "NotificationId")]
        public string NotificationId { get; protected set; }

        /// <summary>
        /// Gets notification friendly name
        /// </summary>
        [DataMember(Name = "FriendlyName")]
        public string FriendlyName { get; protected set; }

        /// <summary>
        /// Gets notification contract (reserved for internal use)
        /// </summary>
        [DataMember(Name = "Contract")]
        public string Contract { get; protected set; }

        /// <summary>
        /// Every instance gets a new GUID. NotificationId stays null unless supplied, and a
        /// supplied value is linked to that GUID.
        /// </summary>
        protected ToastNotificationModel(string friendlyName, string contract, string notificationId = null)
        {
            Id = Guid.NewGuid();
            NotificationId = notificationId;
            FriendlyName = friendlyName;
            Contract = contract;
        }
    }
}
