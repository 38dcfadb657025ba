using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.ProximitySensor
{
    /// <summary>
    /// System information in terms of proximity sensor
    /// </summary>
    [DataContract(Name = "SystemInfo")]
    [TypeConverter(typeof(ObjectToStringConverter<SystemInfo, PropertyBuilder<SystemInfo>>))]
    public class SystemInfo
    {
        /// <summary>
        /// Gets or sets current IPF software version in use, might be null if there is no version available.
        /// </summary>
        [DataMember(Name = "IPFVersion")]
        public Version IPFVersion { get; set; }

        /// <summary>
        /// Gets or sets current ICST software version in use, might be null if there is no version available.
        /// </summary>
        [DataMember(Name = "ICSTVersion")]
        public Version ICSTVersion { get; set; }

        /// <summary>
        /// Gets or sets current list of the sensors available in the system
        /// </summary>
        [DataMember(Name = "Sensors")]
        public IList<SensorInfo> Sensors;
    }
}
