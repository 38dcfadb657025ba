namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// Receives responses to notifications.
    /// </summary>
    public interface IToastResponse
    {
        /// <summary>
        /// Called when the user responded to a notification.
        /// </summary>
        void OnNotificationResponse(string contractName, string friendlyName, string notificationId);

        /// <summary>
        /// Called when an operation on a notification has been acknowledged.
        /// </summary>
        void OnNotificationOperationAcknowledged(string notificationId, string operationType);
    }
}
