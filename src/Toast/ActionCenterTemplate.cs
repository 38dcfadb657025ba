namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// Template for an Action Center type toast notifications.
    /// </summary>
    public class ActionCenterTemplate : ToastTemplate<GenericActionCenterTemplate, ActionCenterNotificationModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ActionCenterTemplate"/> class.
        /// </summary>
        /// <param name="genericToastTemplate">
        /// An instance of a derived class of <see cref="GenericToastTemplate{T}"/>
        /// that defines the Generic Template portrayed in the toast notification.
        /// </param>
        protected ActionCenterTemplate(GenericActionCenterTemplate genericToastTemplate)
            : base(genericToastTemplate)
        {
        }
    }
}
