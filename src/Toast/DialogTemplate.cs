namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// Template for an Dialog type toast notifications.
    /// </summary>
    public class DialogTemplate : ToastTemplate<GenericDialogTemplate, DialogNotificationModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DialogTemplate"/> class.
        /// </summary>
        /// <param name="genericToastTemplate">
        /// An instance of a derived class of <see cref="GenericToastTemplate{T}"/>
        /// that defines the Generic Template portrayed in the toast notification.
        /// </param>
        protected DialogTemplate(GenericDialogTemplate genericToastTemplate)
            : base(genericToastTemplate)
        {
        }
    }
}
