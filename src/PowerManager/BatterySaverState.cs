/*
 * Describes battery saver as two flags and a charge trigger. It plugs a property builder into
 * ObjectToStringConverter so that the type converter renders the state as named properties.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.PowerManager
{
    [DataContract(Name = "BatterySaverState"), Serializable]
    [TypeConverter(typeof(ObjectToStringConverter<BatterySaverState, BatterySaverStatePropertyBuilder>))]
    public class BatterySaverState
    {
        [DataMember(Name = "Enabled")]
        public bool Enabled { get; set; }

        [DataMember(Name = "Active")]
        public bool Active { get; set; }

        /// <summary>
        /// Unsigned, so it cannot hold a negative value.
        /// </summary>
        [DataMember(Name = "BatteryChargeTrigger")]
        public uint BatteryChargeTrigger { get; set; }
    }

    internal class BatterySaverStatePropertyBuilder : PropertyBuilder
    { 
        protected override void AppendProperties(object value)
        {
            // The as cast means that null or any other type adds no properties instead of
            // throwing.
            var targetValue = value as BatterySaverState;
            if (targetValue != null)
            {
                AppendProperty("Enabled", targetValue.Enabled.ToString());
                AppendProperty("Active", targetValue.Active.ToString());
                AppendProperty("BatteryChargeTrigger", targetValue.BatteryChargeTrigger.ToString());
            }
        }
    }
}
