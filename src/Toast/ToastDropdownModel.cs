using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// Drop-down configuration in the Action Center notification
    /// </summary>
    [Serializable]
    [DataContract(Name = "ToastDropdownModel")]
    public class ToastDropdownModel
    {
        /// <summary>
        /// Gets drop-down ID
        /// </summary>
        [DataMember(Name = "DropdownId")]
        public string DropdownId { get; protected set; }

        /// <summary>
        /// Gets drop-down title ID
        /// </summary>
        [DataMember(Name = "DropdownTitleId")]
        public string DropdownTitleId { get; protected set; }

        /// <summary>
        /// Gets ID of drop-down item that is displayed in selection drop-down box by default
        /// </summary>
        [DataMember(Name = "DropdownDefaultSelectionBoxItemId")]
        public string DropdownDefaultSelectionBoxItemId { get; protected set; }

        /// <summary>
        /// Gets a list of drop-down items in the Action Center notification
        /// </summary>
        [DataMember(Name = "DropdownItems")]
        public List<ToastDropdownItemModel> DropdownItems { get; protected set; }

        /// <summary>
        /// Initializes a new instance of <see cref="ToastDropdownModel"/> class.
        /// </summary>
        /// <param name="id">Drop-down ID</param>
        /// <param name="title">Drop-down title ID</param>
        /// <param name="defaultSelectedItemId">ID of drop-down item that is displayed in the selection drop-down box by default</param>
        public ToastDropdownModel(string id, string title, string defaultSelectedItemId)
        {
            // Only the item list is created here; the ID, title and default selection are stored
            // as given, with no null check.
            DropdownId = id;
            DropdownTitleId = title;
            // The default selection ID should match the ItemId of one entry added to DropdownItems
            // later, because nothing here verifies that it does.
            DropdownDefaultSelectionBoxItemId = defaultSelectedItemId;
            // The setter is protected, so callers fill this list in place after construction
            // rather than replacing it.
            DropdownItems = new List<ToastDropdownItemModel>();
        }
    }
}
