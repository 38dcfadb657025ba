namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    using System;
    using Torritix.Enterprise.Client.Framework;

    /// <summary>
    /// Defines a Generic Dialog type toast template.
    /// </summary>
    public sealed class GenericDialogTemplate : GenericToastTemplate<DialogNotificationModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GenericDialogTemplate"/> class.
        /// </summary>
        /// <param name="friendlyName">The friendly name the new client plugin should be registered as.</param>
        /// <param name="contract">
        /// The contract name the new client plugin should be registered using.
        /// That is, the fully qualified client plugin interface type name.
        /// </param>
        /// <param name="title">The title to display in the toast.</param>
        /// <param name="description">The description to display in the toast.</param>
        public GenericDialogTemplate(string friendlyName, string contract, string title, string description)
            : base(new DialogNotificationModel(friendlyName, contract))
        {
            // Title and description are added only when non-empty, title first.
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
        /// Add a dialog button that can be invoked as a response to a keyboard hotkey.
        /// <para>
        /// The key combination of Ctrl+[uppercase/lowercase main keyboard number] is currently appended to toasts specified to add buttons for keys Key1 through Key0.
        /// </para>
        /// </summary>
        /// <param name="text">The toast button text.  If empty, the button remains hidden.</param>
        /// <param name="id">The toast button id.</param>
        /// <param name="key">The toast button key.</param>
        /// <returns>True if the button is added, otherwise false.</returns>
        public bool AddKey(string text, string id, PressKey key)
        {
            // Keys share the action cap with buttons; toggle buttons are checked against it but
            // not counted in it.
            if (!CanAddAction())
            {
                return false;
            }

            // If there is no text, return without adding the key.
            if (String.IsNullOrEmpty(text) || String.IsNullOrEmpty(id))
            {
                return false;
            }

            ToastPressKeyModel newToastPressKeyModel = new ToastPressKeyModel()
            {
                Key = key,
                Id = id,
                Text = text,
            };

            NotificationModel.Keys.Add(newToastPressKeyModel);
            return true;
        }

        /// <summary>
        /// Add a toggle button (whose value is sent back to the plugin as a user input).
        /// </summary>
        /// <param name="id">The toast button id.</param>
        /// <param name="text">The toast button text, if any.</param>
        /// <param name="defaultValue">The default checked value.</param>
        /// <returns>True if the button is added, otherwise false.</returns>
        public bool AddToggleButton(string id, string text = "", bool defaultValue = false)
        {
            // Text may be empty for a toggle; only the id is required.
            if (!CanAddAction())
            {
                return false;
            }

            // If there is no id, return without adding the toggle button.
            if (String.IsNullOrEmpty(id))
            {
                return false;
            }

            var newToastToggleButtonModel = new DialogToggleButtonModel()
            {
                Id = id,
                Text = text,
                DefaultValue = defaultValue,
            };

            NotificationModel.ToggleButtons.Add(newToastToggleButtonModel);
            return true;
        }

        /// <inheritdoc/>
        protected override bool CanAddAction()
        {
            // Buttons and keys together, up to 5 actions.
            return NotificationModel.Buttons.Count + NotificationModel.Keys.Count < 5;
        }
    }
}
