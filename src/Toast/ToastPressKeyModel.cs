using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// The configuration of toast notification press key
    /// </summary>
    [Serializable]
    [DataContract(Name = "ToastPressKeyModel")]
    public class ToastPressKeyModel
    {
        /// <summary>
        /// Gets or sets key pressed
        /// </summary>
        [DataMember(Name = "Key")]
        public PressKey Key { get; set; }

        /// <summary>
        /// Gets or sets press key ID
        /// </summary>
        [DataMember(Name = "Id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets press key text displayed on toast notification
        /// </summary>
        [DataMember(Name = "Text")]
        public string Text { get; set; }
    }
}
