namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    using System;
    using Torritix.Enterprise.Client.Framework;

    /// <summary>
    /// Defines a Generic Toast template.
    /// </summary>
    /// <typeparam name="T"><see cref="ToastContentNotificationModel"/> type.</typeparam>
    public class GenericToastTemplate<T> where T : ToastContentNotificationModel
    {
        /// <summary>
        /// Gets the toast content notification model portrayed in the toast action center and used for translation.
        /// </summary>
        protected T NotificationModel { get; }

        /// <summary>
        /// Gets the <see cref="ToastNotificationDataModel"/> specified in the Toast notification.
        /// </summary>
        public ToastNotificationDataModel NotificationData
        {
            get
            {
                return NotificationModel.NotificationData;
            }
        }

        /// <summary>
        /// Gets the <see cref="WordingTokenDictionaryDataModel"/> specified in the Toast notification.
        /// </summary>
        public WordingTokenDictionaryDataModel WordingTokenDictionary
        {
            get
            {
                return NotificationModel.WordingTokenDictionary;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the text specified in the remediation template
        /// should NOT be translated on behalf of external consumers (i.e. AP's).
        /// </summary>
        public bool IgnoreTextTranslation
        {
            get
            {
                return NotificationModel.IgnoreTextTranslation;
            }

            set
            {
                NotificationModel.IgnoreTextTranslation = value;
            }
        }

        /// <summary>
        /// Gets or sets the header for the toast notification to be displayed.
        /// </summary>
        public string Header
        {
            get
            {
                return NotificationModel.Header;
            }

            set
            {
                NotificationModel.Header = value;
            }
        }

        /// <summary>
        /// Gets or sets an image id from the manifest that specifies which logo image to display on the toast.
        /// </summary>
        /// <remarks>If specified, this will override the contract logo.</remarks>
        public string LogoImageId
        {
            get
            {
                return NotificationModel.LogoImageId;
            }

            set
            {
                NotificationModel.LogoImageId = value;
            }
        }

        /// <summary>
        /// Gets or sets an image crop hint enumeration for the image being displayed via <see cref="LogoImageId"/>.
        /// </summary>
        /// <remarks>If specified, this will override the contract logo.</remarks>
        public ToastLogoImageHintCrop LogoHintCrop
        {
            get
            {
                return NotificationModel.LogoHintCrop;
            }

            set
            {
                NotificationModel.LogoHintCrop = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericToastTemplate{T}"/> class.
        /// </summary>
        /// <param name="toastNotificationModel">The <see cref="ToastContentNotificationModel"/> to portray in the toast or action center.</param>
        public GenericToastTemplate(T toastNotificationModel)
        {
            // Keeps a reference, not a copy; ToToast returns this same object, so edits made after
            // ToToast still show in the returned model.
            NotificationModel = toastNotificationModel;
        }

        /// <summary>
        /// Adds a button to the toast notification.
        /// </summary>
        /// <param name="text">The toast button text.  If empty, the button remains hidden.</param>
        /// <param name="id">The toast button id.</param>
        /// <param name="buttonType">The type of toast button.</param>
        /// <returns>True if the button is added, otherwise false.</returns>
        public bool AddButton(string text, string id, ToastButtonType buttonType = ToastButtonType.Default)
        {
            if (!CanAddAction())
            {
                return false;
            }

            // If we're adding a ToastButtonType.Default, if we have no text, we want to return without adding the button
            // in order to use the button to hide it.
            if (buttonType == ToastButtonType.Default && (String.IsNullOrEmpty(text) || String.IsNullOrEmpty(id)))
            {
                return false;
            }

            var newToastButtonModel = new ToastButtonModel()
            {
                Type = buttonType,
                Id = id,
                Text = text,
            };

            NotificationModel.Buttons.Add(newToastButtonModel);
            return true;
        }

        /// <summary>
        /// Returns the wrapped <see cref="ToastContentNotificationModel"/>-derived class that portrays the
        /// toast and action center items.
        /// </summary>
        /// <returns>The wrapped <see cref="ToastContentNotificationModel"/>-derived class.</returns>
        public T ToToast()
        {
            return NotificationModel;
        }

        /// <summary>
        /// Validate whether it is possible to add another action to the toast notification.
        /// </summary>
        /// <returns>True if another action can be added.</returns>
        protected virtual bool CanAddAction()
        {
            // Base cap of five counts buttons only; derived templates override it to include their
            // own action lists.
            return NotificationModel.Buttons.Count < 5;
        }
    }
}
