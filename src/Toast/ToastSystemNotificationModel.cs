/*
 * Holds three pieces of toast plumbing. A property builder turns an action-center notification
 * model into labelled text, and a text-box data contract describes one input field. A generic
 * ToastTemplate base wraps a GenericToastTemplate and forwards its notification data, token
 * dictionary and translation flag, along with the ToToast call. Subclasses hand a configured
 * generic template to the protected constructor. They then add controls through the protected
 * property.
 */
using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// Formats an ActionCenterNotificationModel as named properties; null or any other type of
    /// value appends nothing.
    /// </summary>
    internal sealed class ActionCenterNotificationModelPropertyBuilder : PropertyBuilder
    {
        #region PropertyBuilder Overrides

        protected override void AppendProperties(object value)
        {
            ActionCenterNotificationModel model = value as ActionCenterNotificationModel;

            if (model != null)
            {
                // An empty Guid is written as an empty string rather than in its digit form.
                this.AppendProperty("Id", model.Id == Guid.Empty ? string.Empty : model.Id.ToString());
                this.AppendProperty("FriendlyName", model.FriendlyName);
                this.AppendProperty("Contract", model.Contract);

                this.AppendProperty("HeroImageId", model.HeroImageId);
                this.AppendProperty("LogoImageId", model.LogoImageId);
                // Each collection is flattened by the helpers below into one multi-line string, so
                // it appears as a single property value.
                this.AppendProperty("Dropdown", this.GetDropdown(model));
                this.AppendProperty("TextBoxes", this.GetTextBoxes(model));
                this.AppendProperty("Buttons", this.GetButtons(model));
                this.AppendProperty("ContextMenu", this.GetContextMenu(model));
            }
        }

        #endregion PropertyBuilder Overrides

        #region Private Methods

        private string GetDropdown(ActionCenterNotificationModel item)
        {
            // The constructor argument is initial content, not capacity, so the text begins with a
            // line break and the first entry starts on the line after its label.
            System.Text.StringBuilder builder = new(Environment.NewLine);

            foreach (ToastDropdownModel dropdown in item.Dropdowns)
            {
                builder.Append("Id: ").Append(dropdown.DropdownId).Append(Environment.NewLine);

                // An empty title drops the TitleId label, but the line break below is still
                // written, which leaves a blank line.
                if (!string.IsNullOrEmpty(dropdown.DropdownTitleId))
                {
                    builder.Append("TitleId: ").Append(dropdown.DropdownTitleId);
                }

                builder.Append(Environment.NewLine);
                builder.Append("DropdownDefaultSelectionBoxItemId: ").Append(dropdown.DropdownDefaultSelectionBoxItemId).Append(Environment.NewLine);
                builder.Append("Items: ").Append(Environment.NewLine);

                // Items use the same Id and Text labels as buttons and context menu entries and
                // are told apart only by their place under Items.
                foreach (ToastDropdownItemModel dropdownItem in dropdown.DropdownItems)
                {
                    builder.Append("Id: ").Append(dropdownItem.ItemId).Append(Environment.NewLine);
                    builder.Append("Text: ").Append(dropdownItem.Text).Append(Environment.NewLine);
                }

                // A blank line ends each dropdown block.
                builder.Append(Environment.NewLine);
            }

            // One more break closes the whole list; with no dropdowns the result is just two line
            // breaks.
            builder.Append(Environment.NewLine);

            return builder.ToString();
        }

        private string GetTextBoxes(ActionCenterNotificationModel item)
        {
            System.Text.StringBuilder builder = new(Environment.NewLine);

            // A null member writes its label with nothing after it, since StringBuilder.Append
            // ignores a null string.
            foreach (ToastTextBoxModel textBox in item.TextBoxes)
            {
                builder.Append("Id: ").Append(textBox.Id).Append(Environment.NewLine);
                builder.Append("Title: ").Append(textBox.Title).Append(Environment.NewLine);
                builder.Append("PlaceholderText: ").Append(textBox.PlaceholderText).Append(Environment.NewLine);
                builder.Append("DefaultText: ").Append(textBox.DefaultText).Append(Environment.NewLine);
                builder.Append(Environment.NewLine);
            }

            // Unlike GetDropdown, no closing break is added, so an empty list yields a single line
            // break.
            return builder.ToString();
        }

        /// <summary>
        /// Takes the broader ToastContentNotificationModel, since only Buttons is read; the button
        /// Type is not printed.
        /// </summary>
        private string GetButtons(ToastContentNotificationModel item)
        {
            System.Text.StringBuilder builder = new(Environment.NewLine);

            foreach (ToastButtonModel button in item.Buttons)
            {
                builder.Append("Id: ").Append(button.Id).Append(Environment.NewLine);
                builder.Append("Text: ").Append(button.Text).Append(Environment.NewLine);
                builder.Append(Environment.NewLine);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Uses the same block layout as buttons: an Id line, a Text line and a blank line for each
        /// entry.
        /// </summary>
        private string GetContextMenu(ActionCenterNotificationModel item)
        {
            System.Text.StringBuilder builder = new(Environment.NewLine);

            foreach (ToastContextMenuItemModel contextMenu in item.ContextMenu)
            {
                builder.Append("Id: ").Append(contextMenu.Id).Append(Environment.NewLine);
                builder.Append("Text: ").Append(contextMenu.Text).Append(Environment.NewLine);
                builder.Append(Environment.NewLine);
            }

            return builder.ToString();
        }

        #endregion Private Methods
    }

    /// <summary>
    /// The configuration of toast notification text box
    /// </summary>
    [Serializable]
    [DataContract(Name = "ToastTextBoxModel")]
    public class ToastTextBoxModel
    {
        /// <summary>
        /// Gets or sets text box ID
        /// </summary>
        [DataMember(Name = "Id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets text box title text displayed on toast notification
        /// </summary>
        [DataMember(Name = "Title")]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets text box placeholder text displayed on toast notification
        /// </summary>
        [DataMember(Name = "PlaceholderText")]
        public string PlaceholderText { get; set; }

        /// <summary>
        /// Gets or sets text box default text displayed on toast notification
        /// </summary>
        [DataMember(Name = "DefaultText")]
        public string DefaultText { get; set; }
    }

    /// <summary>
    /// Toast notification configuration object class.
    /// </summary>
    /// <typeparam name="T">Type of <see cref="GenericToastTemplate{T}"/> class.</typeparam>
    /// <typeparam name="U">Type of <see cref="ToastContentNotificationModel"/> class.</typeparam>
    public class ToastTemplate<T, U>
        where T : GenericToastTemplate<U>
        where U : ToastContentNotificationModel
    {
        /// <summary>
        /// The wrapped template does all the work, and every public member below reads or writes
        /// through it. If it is null, those members throw NullReferenceException.
        /// </summary>
        protected T GenericToastTemplate { get; set; }

        /// <summary>
        /// Gets a collection of key-value pairs that are sent to Toast host
        /// and subscriber application.
        /// </summary>
        public ToastNotificationDataModel NotificationData => GenericToastTemplate.NotificationData;

        /// <summary>
        /// Gets a collection of string token key-value pairs that are sent to Toast host.
        /// </summary>
        public WordingTokenDictionaryDataModel WordingTokenDictionary => GenericToastTemplate.WordingTokenDictionary;

        /// <summary>
        /// Passes the translation flag straight through to the wrapped template; this class keeps
        /// no copy of its own.
        /// </summary>
        public bool IgnoreTextTranslation
        {
            get
            {
                return GenericToastTemplate.IgnoreTextTranslation;
            }
            set
            {
                GenericToastTemplate.IgnoreTextTranslation = value;
            }
        }

        /// <summary>
        /// Protected, so only derived templates can supply the wrapped generic template.
        /// </summary>
        protected ToastTemplate(T genericToastTemplate)
        {
            GenericToastTemplate = genericToastTemplate;
        }

        /// <summary>
        /// Creates a toast notification object that Toast host sends to UI script.
        /// </summary>
        public U ToToast()
        {
            // Each call delegates to the wrapped template; any building or reuse of the result
            // happens there.
            return GenericToastTemplate.ToToast();
        }
    }
}
