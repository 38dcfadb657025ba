using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Settings
{
    /// <summary>
    /// Represents origin of <see cref="SettingsItem" />.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SettingsOwner")]
    public enum SettingsOwner
    {
        /// <summary>
        /// Inbox settings
        /// </summary>
        [EnumMember(Value = "Internal")]
        Internal,

        /// <summary>
        /// Custom, developer defined settings.
        /// </summary>
        [EnumMember(Value = "External")]
        External
    }

    /// <summary>
    /// Represents provisioning state.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ValueSetState")]
    public enum ValueSetState
    {
        /// <summary>
        /// Represents undefined state.
        /// </summary>
        [EnumMember(Value = "Undefined")]
        Undefined,
        /// <summary>
        /// Represents applied setting.
        /// </summary>
        [EnumMember(Value = "Applied")]
        Applied,
        /// <summary>
        /// To enable or disable the operation the system need to be rebooted and then it will be applied.
        /// </summary>
        [EnumMember(Value = "RebootRequired")]
        RebootRequired
    }
}
