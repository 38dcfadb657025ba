namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using Torritix.Enterprise.Client.Framework;

    /// <summary>
    /// Toast notification model specialization for dialog type toasts.
    /// </summary>
    [DataContract(Name = "DialogNotificationModel")]
    [TypeConverter(typeof(ObjectToStringConverter<ToastNotificationModel, DialogNotificationModelPropertyBuilder>))]
    [Serializable]
    public class DialogNotificationModel : ToastContentNotificationModel
    {
        /// <summary>
        /// Gets a list of adaptive items to display on the toast.
        /// </summary>
        [DataMember(Name = "VisualChildren")]
        public List<IToastAdaptiveItem> VisualChildren { get; protected set; }

        /// <summary>
        /// Gets a list of toggle buttons to display on the toast.
        /// </summary>
        [DataMember(Name = "ToggleButtons")]
        public List<DialogToggleButtonModel> ToggleButtons { get; protected set; }

        /// <summary>
        /// Gets a list of keyboard hotkeys to display on the toast.
        /// </summary>
        [DataMember(Name = "Keys")]
        public List<ToastPressKeyModel> Keys { get; protected set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DialogNotificationModel"/> class.
        /// </summary>
        /// <param name="friendlyName">The friendly name the new client plugin should be registered as.</param>
        /// <param name="contract">
        /// The contract name the new client plugin should be registered using.
        /// That is, the fully qualified client plugin interface type name.
        /// </param>
        public DialogNotificationModel(string friendlyName, string contract)
            : base(friendlyName, contract)
        {
            // This VisualChildren hides no base member; it holds IToastAdaptiveItem, unlike the
            // action center model's IToastGenericChild list.
            VisualChildren = new List<IToastAdaptiveItem>();
            Keys = new List<ToastPressKeyModel>();
            ToggleButtons = new List<DialogToggleButtonModel>();
        }
    }
}
