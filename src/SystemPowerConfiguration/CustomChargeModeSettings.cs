using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.SystemPowerConfiguration
{
    /// <summary>
    /// Custom charge settings
    /// </summary>
    [Serializable]
    [DataContract(Name = "CustomChargeModeSettings")]
    public class CustomChargeModeSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomChargeModeSettings" /> class.
        /// </summary>
        /// <param name="start">Start value. If current battery level is lower than or equal to this value, System charges the battery.</param>
        /// <param name="stop">Stop value. If current battery level is higher than or equal to this value, System stops charging the battery.</param>
        /// <param name="minimum">Minimum value. Battery Level can be discharged to this point when the system is running on battery.</param>
        /// <param name="maximum">Maximum value. The maximum charging battery level. System charges the battery until it reaches the Maximum battery level</param>
        /// <param name="deadband">Full battery charge could be set by overcharging in excess of Maximum value to the Deadband level.</param>
        public CustomChargeModeSettings(int start, int stop, int minimum, int maximum, int deadband)
        {
            // The constructor is the only one, and it takes every threshold.
            Start = start;
            Stop = stop;
            Minimum = minimum;
            Maximum = maximum;
            DeadBand = deadband;
        }

        /// <summary>
        /// Gets or sets Start value. If current battery level is lower than or equal to this value, System charges the battery
        /// </summary>
        [DataMember(Name = "Start")]
        public int Start { get; set; }

        /// <summary>
        /// Gets or sets Stop value. If current battery level is higher than or equal to this value, System stops charging the battery.
        /// </summary>
        [DataMember(Name = "Stop")]
        public int Stop { get; set; }

        /// <summary>
        /// Gets or sets Minimum value. Battery Level can be discharged to this point when the system is running on battery.
        /// </summary>
        [DataMember(Name = "Minimum")]
        public int Minimum { get; set; }

        /// <summary>
        /// Gets or sets Maximum value. The maximum charging battery level. System charges the battery until it reaches the Maximum battery level.
        /// </summary>
        [DataMember(Name = "Maximum")]
        public int Maximum { get; set; }

        /// <summary>
        /// Gets or sets Deadband value. Full battery charge could be set by overcharging in excess of Maximum value to the Deadband level.
        /// </summary>
        [DataMember(Name = "DeadBand")]
        public int DeadBand { get; set; }
    }
}
