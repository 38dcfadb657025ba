using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// The configuration of toast notification button
    /// </summary>
    [Serializable]
    [DataContract(Name = "ToastButtonModel")]
    public class ToastButtonModel
    {
        /// <summary>
        /// Gets or sets the type of toast notification button
        /// <see cref="ToastButtonType"/>
        /// </summary>
        [DataMember(Name = "Type")]
        public ToastButtonType Type { get; set; }

        /// <summary>
        /// Gets or sets button ID
        /// </summary>
        [DataMember(Name = "Id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets button text displayed on toast notification
        /// </summary>
        [DataMember(Name = "Text")]
        public string Text { get; set; }
    }
}
