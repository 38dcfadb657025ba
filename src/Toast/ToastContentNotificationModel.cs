namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Toast notification model specialization for toasts that carry displayable content.
    /// </summary>
    [DataContract(Name = "ToastContentNotificationModel")]
    [Serializable]
    public class ToastContentNotificationModel : ToastNotificationModel
    {
        /// <summary>
        /// Gets the notification data specified in the toast notification.
        /// </summary>
        [DataMember(Name = "NotificationData")]
        public ToastNotificationDataModel NotificationData { get; protected set; }

        /// <summary>
        /// Gets the wording token dictionary specified in the toast notification.
        /// </summary>
        [DataMember(Name = "WordingTokenDictionary")]
        public WordingTokenDictionaryDataModel WordingTokenDictionary { get; protected set; }

        /// <summary>
        /// Gets or sets a value indicating whether the text should not be translated.
        /// </summary>
        [DataMember(Name = "IgnoreTextTranslation")]
        public bool IgnoreTextTranslation { get; internal set; }

        /// <summary>
        /// Gets or sets the header for the toast notification.
        /// </summary>
        [DataMember(Name = "Header")]
        public string Header { get; internal set; }

        /// <summary>
        /// Gets or sets an image id from the manifest that specifies which logo image to display on the toast.
        /// </summary>
        [DataMember(Name = "LogoImageId")]
        public string LogoImageId { get; internal set; }

        /// <summary>
        /// Gets or sets an image crop hint for the logo image.
        /// </summary>
        [DataMember(Name = "LogoHintCrop")]
        public ToastLogoImageHintCrop LogoHintCrop { get; internal set; }

        /// <summary>
        /// Gets a list of buttons to display on the toast.
        /// </summary>
        [DataMember(Name = "Buttons")]
        public List<ToastButtonModel> Buttons { get; protected set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ToastContentNotificationModel"/> class.
        /// </summary>
        /// <param name="friendlyName">The friendly name the new client plugin should be registered as.</param>
        /// <param name="contract">
        /// The contract name the new client plugin should be registered using.
        /// That is, the fully qualified client plugin interface type name.
        /// </param>
        protected ToastContentNotificationModel(string friendlyName, string contract)
            : base(friendlyName, contract, null)
        {
            // Passes null as notificationId to the base, so content toasts never target an
            // existing notification by id at construction.
            NotificationData = new ToastNotificationDataModel();
            // Token and data containers are created up front so templates can add entries right
            // away, for example the progress bar keys.
            WordingTokenDictionary = new WordingTokenDictionaryDataModel();
            Buttons = new List<ToastButtonModel>();
        }
    }
}
