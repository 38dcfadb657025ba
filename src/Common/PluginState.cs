/*
 * Lists the lifecycle, failure, blocked and ignored states that a plugin can be in. Each member is
 * an EnumMember inside a DataContract, so data-contract serialization carries it by name rather
 * than by number.
 */
using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Common
{
    [Serializable]
    [DataContract(Name = "PluginState")]
    public enum PluginState
    {
        /// <summary>
        /// Inactive has no explicit value, so it is 0, which makes it the default of any
        /// uninitialized PluginState.
        /// </summary>
        [EnumMember]
        Inactive,

        [EnumMember]
        Active,

        [EnumMember]
        Activating,

        [EnumMember]
        Deactivating,

        [EnumMember]
        Busy,

        [EnumMember]
        ResetRequested,

        [EnumMember]
        HardDependencyFailure,

        [EnumMember]
        SoftDependencyFailure,

        [EnumMember]
        WeakDependencyFailure,

        [EnumMember]
        FailedOnStart,

        [EnumMember]
        FailedOnStop,

        [EnumMember]
        FailedOnActivate,

        [EnumMember]
        FailedOnDeactivate,

        [EnumMember]
        Blocked,

        [EnumMember]
        IgnoredOnStart,

        [EnumMember]
        IgnoredOnActivate
    }
}
