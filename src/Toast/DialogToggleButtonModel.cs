namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    using System;
    using Torritix.Enterprise.Client.Framework;
    using System.Runtime.Serialization;

    /// <summary>
    /// Model for defining an input-enabled button to be displayed in a dialog type toast.
    /// </summary>
    [DataContract(Name = "DialogToggleButtonModel")]
    [Serializable]
    public class DialogToggleButtonModel
    {
        /// <summary>
        /// Gets or sets an ID which represents the button.
        /// </summary>
        [DataMember(Name = "Id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets a string to display as the text of the button.
        /// </summary>
        [DataMember(Name = "Text")]
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the default state to assume.
        /// </summary>
        [DataMember(Name = "DefaultValue")]
        public bool DefaultValue { get; set; }
    }
}
