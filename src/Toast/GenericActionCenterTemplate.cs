namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Torritix.Enterprise.Client.Framework;

    /// <summary>
    /// Each property below forwards straight to the wrapped ActionCenterNotificationModel, whose
    /// setters are internal, so callers outside this assembly change those fields through this
    /// template.
    /// </summary>
    public sealed class GenericActionCenterTemplate : GenericToastTemplate<ActionCenterNotificationModel>
    {
        /// <summary>
        /// Gets or sets an expiration time span for the toast.  Defaults to 3 days.
        /// </summary>
        public TimeSpan Expiry
        {
            get
            {
                return NotificationModel.Expiry;
            }

            set
            {
                NotificationModel.Expiry = value;
            }
        }

        /// <summary>
        /// Gets or sets the toast scenario.
        /// </summary>
        public ToastScenarioOption ScenarioOption
        {
            get
            {
                return NotificationModel.ScenarioOption;
            }

            set
            {
                NotificationModel.ScenarioOption = value;
            }
        }

        /// <summary>
        /// Gets or sets the toast action type.
        /// </summary>
        public ToastActionType ActionType
        {
            get
            {
                return NotificationModel.ActionType;
            }

            set
            {
                NotificationModel.ActionType = value;
            }
        }

        /// <summary>
        /// Gets or sets the toast display duration.
        /// </summary>
        public ToastDisplayDuration DisplayDuration
        {
            get
            {
                return NotificationModel.DisplayDuration;
            }

            set
            {
                NotificationModel.DisplayDuration = value;
            }
        }

        /// <summary>
        /// Gets or sets the toast priority.
        /// </summary>
        public ToastPriority Priority
        {
            get
            {
                return NotificationModel.Priority;
            }

            set
            {
                NotificationModel.Priority = value;
            }
        }

        /// <summary>
        /// Gets or sets the value indicating whether the pop-up is suppressed when an action center item is created.
        /// Defaults to false.  Specify true in cases where a toast appears providing status about 
        /// an action the user has taken that requires no validation (e.g. "Zero Touch has completed processing.")
        /// </summary>
        public bool SuppressPopup
        {
            get
            {
                return NotificationModel.SuppressPopup;
            }

            set
            {
                NotificationModel.SuppressPopup = value;
            }
        }

        /// <summary>
        /// Gets or sets the value indicating whether the toast is to be treated as an update.  Defaults to false.
        /// </summary>
        public bool IsUpdate
        {
            get
            {
                return NotificationModel.IsUpdate;
            }

            set
            {
                NotificationModel.IsUpdate = value;
            }
        }

        /// <summary>
        /// Gets or sets the value indicating whether the toast is to be removed after the next reboot
        /// event.  Defaults to false.  Recommended usage quickly asks the user to take some action (e.g.
        /// validation) and then synchronously waits for the user to respond before proceeding.
        /// </summary>
        public bool ExpiresOnReboot
        {
            get
            {
                return NotificationModel.ExpiresOnReboot;
            }

            set
            {
                NotificationModel.ExpiresOnReboot = value;
            }
        }

        /// <summary>
        /// Gets or sets an optional URL to make the toast notification clickable.
        /// </summary>
        public string Url
        {
            get
            {
                return NotificationModel.Url;
            }

            set
            {
                NotificationModel.Url = value;
            }
        }

        /// <summary>
        /// Gets or sets the attribution text appears at the bottom of the toast notification.
        /// </summary>
        public string AttributionText
        {
            get
            {
                return NotificationModel.AttributionText;
            }

            set
            {
                NotificationModel.AttributionText = value;
            }
        }

        /// <summary>
        /// Gets or sets a DateTime for the time the toast was received.
        /// </summary>
        public DateTime DisplayTimestamp
        {
            get
            {
                return NotificationModel.DisplayTimestamp;
            }

            set
            {
                NotificationModel.DisplayTimestamp = value;
            }
        }

        /// <summary>
        /// Gets or sets an image id from the manifest.
        /// </summary>
        public string HeroImageId
        {
            get
            {
                return NotificationModel.HeroImageId;
            }

            set
            {
                NotificationModel.HeroImageId = value;
            }
        }

        /// <summary>
        /// Gets a list of adaptive items to display on the toast.
        /// </summary>
        public List<IToastGenericChild> VisualChildren
        {
            get
            {
                return NotificationModel.VisualChildren;
            }
        }

        /// <summary>
        /// An empty or null title or description is skipped, so the visual list can hold zero, one
        /// or two text items, in that order.
        /// </summary>
        public GenericActionCenterTemplate(string friendlyName, string contract, string title, string description)
            : base(new ActionCenterNotificationModel(friendlyName, contract))
        {
            if (!String.IsNullOrEmpty(title))
            {
                NotificationModel.VisualChildren.Add(new ToastAdaptiveText { Text = title });
            }

            if (!String.IsNullOrEmpty(description))
            {
                NotificationModel.VisualChildren.Add(new ToastAdaptiveText { Text = description });
            }
        }

        /// <summary>
        /// Returns false without adding when the input cap is reached or the id is empty; title and
        /// default item id are not checked.
        /// </summary>
        public bool AddDropdown(string title, string id, string defaultSelectedItemId, IEnumerable<(string itemId, string text)> items)
        {
            if (!CanAddInput())
            {
                return false;
            }

            if (string.IsNullOrEmpty(id))
            {
                return false;
            }

            ToastDropdownModel dropdownModel = new ToastDropdownModel(id, title, defaultSelectedItemId);
            // Items keep their enumeration order; a null items sequence throws here, after the
            // model is built but before it is added.
            dropdownModel.DropdownItems.AddRange(items.Select(item => new ToastDropdownItemModel() { ItemId = item.itemId, Text = item.text }));

            NotificationModel.Dropdowns.Add(dropdownModel);

            return true;
        }

        public bool AddDropdown(ToastDropdownModel toastDropdownModel)
        {
            if (!CanAddInput())
            {
                return false;
            }

            // Throws on a null toastDropdownModel, because DropdownId is read without a null
            // check.
            if (string.IsNullOrEmpty(toastDropdownModel.DropdownId))
            {
                return false;
            }

            NotificationModel.Dropdowns.Add(toastDropdownModel);

            return true;
        }

        /// <summary>
        /// Unlike dropdowns, a text box also needs a title; placeholder and default text may be
        /// null.
        /// </summary>
        public bool AddTextBox(string title, string id, string placeholderText, string defaultText = null)
        {
            if (!CanAddInput())
            {
                return false;
            }

            if (string.IsNullOrEmpty(title) || string.IsNullOrEmpty(id))
            {
                return false;
            }

            ToastTextBoxModel textBox = new ToastTextBoxModel()
            {
                Id = id,
                Title = title,
                PlaceholderText = placeholderText,
                DefaultText = defaultText
            };

            NotificationModel.TextBoxes.Add(textBox);
            return true;
        }

        /// <summary>
        /// Context menu items count toward the same action cap as buttons.
        /// </summary>
        public bool AddContextMenuItem(string text, string id)
        {
            if (!CanAddAction())
            {
                return false;
            }

            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(id))
            {
                return false;
            }

            ToastContextMenuItemModel contextMenuItemModel = new ToastContextMenuItemModel()
            {
                Id = id,
                Text = text
            };

            NotificationModel.ContextMenu.Add(contextMenuItemModel);
            return true;
        }

        /// <inheritdoc/>
        protected override bool CanAddAction()
        {
            // Counts buttons and context menu items together, up to 5 actions.
            return NotificationModel.Buttons.Count + NotificationModel.ContextMenu.Count < 5;
        }

        private bool CanAddInput()
        {
            // Dropdowns and text boxes share a cap of 5 inputs.
            return NotificationModel.Dropdowns.Count + NotificationModel.TextBoxes.Count < 5;
        }
    }
}
