/*
 * Power mode values, stored as uint and passed through data-contract serialization. Serializers
 * write the EnumMember strings, and several of these differ from the member names.
 */
using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.PowerManager
{
    [Serializable]
    [DataContract(Name = "EffectivePowerMode")]
    public enum EffectivePowerMode : uint
    {
        [EnumMember(Value = "BatterySaver")]
        BestBatteryLife = 0,

        [EnumMember(Value = "BetterBattery")]
        BetterBattery = 1,

        [EnumMember(Value = "BestBatteryLife")]
        BetterPerformance = 2,

        [EnumMember(Value = "BetterPerformance")]
        Balanced = 3,

        [EnumMember(Value = "BestPerformance")]
        BestPerformance = 4,

        /// <summary>
        /// Invalid has no explicit value, so it takes 5, one past BestPerformance.
        /// </summary>
        [EnumMember(Value = "Invalid")]
        Invalid,
    }
}
