using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// Configuration of drop-down item in the Action Center notification
    /// </summary>
    [Serializable]
    [DataContract(Name = "ToastDropdownItemModel")]
    public class ToastDropdownItemModel
    {
        /// <summary>
        /// Gets or sets drop-down item ID
        /// </summary>
        [DataMember(Name = "ItemId")]
        public string ItemId { get; set; }

        /// <summary>
        /// Gets or sets drop-down item text displayed in Action Center notification
        /// </summary>
        [DataMember(Name = "Text")]
        public string Text { get; set; }
    }
}
