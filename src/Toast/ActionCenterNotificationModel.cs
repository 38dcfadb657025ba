namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Torritix.Enterprise.Client.Framework;
    using System.Runtime.Serialization;

    /// <summary>
    /// Toast notification model specialization for action center type toasts.
    /// </summary>
    [DataContract(Name = "ActionCenterNotificationModel")]
    [TypeConverter(typeof(ObjectToStringConverter<ToastNotificationModel, ActionCenterNotificationModelPropertyBuilder>))]
    [Serializable]
    public class ActionCenterNotificationModel : ToastContentNotificationModel
    {
        /// <summary>
        /// Gets or sets the expiration time span for the toast.
        /// </summary>
        [DataMember(Name = "Expiry")]
        public TimeSpan Expiry { get; internal set; }

        /// <summary>
        /// Gets or sets the toast scenario.
        /// </summary>
        [DataMember(Name = "ScenarioOption")]
        public ToastScenarioOption ScenarioOption { get; internal set; }

        /// <summary>
        /// Gets or sets the toast action type.
        /// </summary>
        [DataMember(Name = "ActionType")]
        public ToastActionType ActionType { get; internal set; }

        /// <summary>
        /// Gets or sets the toast display duration.
        /// </summary>
        [DataMember(Name = "DisplayDuration")]
        public ToastDisplayDuration DisplayDuration { get; internal set; }

        /// <summary>
        /// Gets or sets the toast priority.
        /// </summary>
        [DataMember(Name = "Priority")]
        public ToastPriority Priority { get; internal set; }

        /// <summary>
        /// Gets or sets the value indicating whether the popup is suppressed when an action center item is created.
        /// </summary>
        [DataMember(Name = "SuppressPopup")]
        public bool SuppressPopup { get; internal set; }

        /// <summary>
        /// Gets or sets the value indicating whether the toast is to be treated as an update.
        /// </summary>
        [DataMember(Name = "IsUpdate")]
        public bool IsUpdate { get; internal set; }

        /// <summary>
        /// Gets or sets the value indicating whether the toast is to be removed after the next reboot
        /// event.
        /// </summary>
        [DataMember(Name = "ExpiresOnReboot")]
        public bool ExpiresOnReboot { get; internal set; }

        /// <summary>
        /// Gets or sets an optional URL to make the toast notification clickable.
        /// </summary>
        [DataMember(Name = "Url")]
        public string Url { get; internal set; }

        /// <summary>
        /// Gets or sets the attribution text appears at the bottom of the toast notification.
        /// </summary>
        [DataMember(Name = "AttributionText")]
        public string AttributionText { get; internal set; }

        /// <summary>
        /// Gets or sets a DateTime for the time the toast was received.
        /// </summary>
        [DataMember(Name = "DisplayTimestamp")]
        public DateTime DisplayTimestamp { get; internal set; }

        /// <summary>
        /// Gets or sets an image id from the manifest.
        /// </summary>
        [DataMember(Name = "HeroImageId")]
        public string HeroImageId { get; internal set; }

        /// <summary>
        /// Gets a list of adaptive items to display on the toast.
        /// </summary>
        [DataMember(Name = "VisualChildren")]
        public List<IToastGenericChild> VisualChildren { get; protected set; }

        /// <summary>
        /// Gets a list of dropdowns to display on the toast.
        /// </summary>
        [DataMember(Name = "Dropdowns")]
        public List<ToastDropdownModel> Dropdowns { get; protected set; }

        /// <summary>
        /// Gets a list of text boxes to display on the toast.
        /// </summary>
        [DataMember(Name = "TextBoxes")]
        public List<ToastTextBoxModel> TextBoxes { get; protected set; }

        /// <summary>
        /// Gets a list of view, restart now, and restart later context menu item.
        /// </summary>
        [DataMember(Name = "ContextMenu")]
        public List<ToastContextMenuItemModel> ContextMenu { get; protected set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActionCenterNotificationModel"/> class.
        /// </summary>
        /// <param name="friendlyName">The friendly name the new client plugin should be registered as.</param>
        /// <param name="contract">
        /// The contract name the new client plugin should be registered using.
        /// That is, the fully qualified client plugin interface type name.
        /// </param>
        public ActionCenterNotificationModel(string friendlyName, string contract)
            : base(friendlyName, contract)
        {
            // Default expiry is 3 days (days, hours, minutes, seconds = 3, 0, 0, 0);
            // GenericActionCenterTemplate documents this default and may overwrite it.
            Expiry = new TimeSpan(3, 0, 0, 0);
            // All lists are created here, so templates can call Add on them without null checks;
            // the setters are protected, so these instances stay for the life of the model.
            VisualChildren = new List<IToastGenericChild>();
            Dropdowns = new List<ToastDropdownModel>();
            TextBoxes = new List<ToastTextBoxModel>();
            ContextMenu = new List<ToastContextMenuItemModel>();
        }
    }
}
