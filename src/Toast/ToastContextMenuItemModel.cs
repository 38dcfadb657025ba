using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// The configuration of toast notification context menu item
    /// </summary>
    [Serializable]
    [DataContract(Name = "ToastContextMenuItemModel")]
    public class ToastContextMenuItemModel
    {
        /// <summary>
        /// Gets or sets context menu item ID
        /// </summary>
        [DataMember(Name = "Id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets context menu item text displayed on toast notification
        /// </summary>
        [DataMember(Name = "Text")]
        public string Text { get; set; }
    }
}
