/*
 * Serializable charge-mode enum on a uint base. Its values 0 to 7 and 0xFF match
 * BatteryChargeModeEnum member for member, so a cast between the two keeps each number.
 */
using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.PowerManager
{
    [Serializable]
    [DataContract(Name = "ChargingModes")]
    public enum ChargingModes : uint
    {
        [EnumMember]
        Reserved = 0,

        [EnumMember]
        StandardCharge = 1,

        [EnumMember]
        ExpressCharge = 2,

        [EnumMember]
        PredominatelyAcUse = 3,

        [EnumMember]
        AutoMode = 4,

        [EnumMember]
        CustomMode = 5,

        [EnumMember]
        PermanentLongLifeMode = 6,

        [EnumMember]
        AdvancedChargingMode = 7,

        /// <summary>
        /// 0xFF is 255, the same value as BatteryChargeModeEnum.Unknown.
        /// </summary>
        [EnumMember]
        UnknownMode = 0xFF
    }
}
