namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key Pressed by the user.
    /// </summary>
    [Serializable]
    [DataContract(Name = "PressKey")]
    public enum PressKey
    {
        /// <summary>
        /// Dismiss
        /// </summary>
        [EnumMember(Value = "Esc")] 
        Esc,
    }
}
