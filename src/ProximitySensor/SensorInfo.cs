using System.ComponentModel;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.ProximitySensor
{
    /// <summary>
    /// Represents sersor information include Sensor type, Manufacturer, Is external or not.
    /// </summary>
    [DataContract(Name = "SensorInfo")]
    [TypeConverter(typeof(ObjectToStringConverter<SensorInfo, PropertyBuilder<SensorInfo>>))]
    public class SensorInfo
    {
        /// <summary>
        /// Gets or set Sensor type.
        /// </summary>
        [DataMember(Name = "SensorType")]
        public SensorType SensorType { get; set; }

        /// <summary>
        /// Gets or set Manufacturer name, which may be empty if it is not specified.
        /// </summary>
        [DataMember(Name = "Manufacturer")]
        public string Manufacturer { get; set; }

        /// <summary>
        /// Gets or set a flag represent if the sensor is external or not.
        /// </summary>
        [DataMember(Name = "IsExternal")]
        public bool IsExternal { get; set; }
    }
}
