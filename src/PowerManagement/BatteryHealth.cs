/*
 * Carries one snapshot of battery status, charge, health and failure data, together with the raw
 * bytes it may have been read from. The constructor gives every field a value meaning not yet
 * known. ToString turns the fields into an aligned report with one field per line. The
 * availability flags, such as HealthInformationAvailable, are plain booleans set apart from the
 * values they describe, so nothing in this class keeps the two in step.
 */
using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.PowerManagement
{
    [DataContract(Name = "BatteryHealth")]
    public class BatteryHealth
    {
        [DataMember(Name = "Status")]
        public BatteryStatusEnum Status { get; set; }
        [DataMember(Name = "AcLineStatus")]
        public AcLineStatusEnum AcLineStatus { get; set; }
        [DataMember(Name = "HealthInformationAvailable")]
        public bool HealthInformationAvailable { get; set; }
        [DataMember(Name = "FailureInformationAvailable")]
        public bool FailureInformationAvailable { get; set; }
        [DataMember(Name = "FailureInformation")]
        public BatteryFailureCodeEnum FailureInformation { get; set; }
        /// <summary>
        /// Percentage of charge left. It is -1 until set, so an unset reading can be told apart
        /// from a real 0.
        /// </summary>
        [DataMember(Name = "ChargeRemainingPercentage")]
        public int ChargeRemainingPercentage { get; set; }
        [DataMember(Name = "FlagHigh")]
        public bool FlagHigh { get; set; }
        [DataMember(Name = "FlagLow")]
        public bool FlagLow { get; set; }
        [DataMember(Name = "FlagCritical")]
        public bool FlagCritical { get; set; }
        [DataMember(Name = "FlagCharging")]
        public bool FlagCharging { get; set; }
        [DataMember(Name = "FlagNoBatteryInstalled")]
        public bool FlagNoBatteryInstalled { get; set; }
        [DataMember(Name = "HealthInformation")]
        public BatteryHealthEnum HealthInformation { get; set; }
        /// <summary>
        /// Health as a percentage. It is -1 until set.
        /// </summary>
        [DataMember(Name = "HealthAsPercentage")]
        public int HealthAsPercentage { get; set; }
        [DataMember(Name = "ChargeTimeUnit")]
        public BatteryChargeTimeUnitEnum ChargeTimeUnit { get; set; }
        /// <summary>
        /// Counted in ChargeTimeUnit, which defaults to Minutes. It is -1 while not set.
        /// </summary>
        [DataMember(Name = "ChargeTimeRemaining")]
        public int ChargeTimeRemaining { get; set; }
        [DataMember(Name = "BatteryLifeUnknown")]
        public bool BatteryLifeUnknown { get; set; }
        [DataMember(Name = "Error")]
        public ErrorEnum Error { get; set; }
        /// <summary>
        /// Raw bytes kept next to the parsed fields. The constructor leaves them null, and ToString
        /// does not show them.
        /// </summary>
        [DataMember(Name = "RawBufferData")]
        public byte[] RawBufferData { get; set; }

        /// <summary>
        /// Gives every field an explicit starting value: Unknown for the status enums, false for
        /// all flags, NoFailure for the failure code and -1 for the three numeric readings. A
        /// consumer can then tell a field that was never filled in from a real zero.
        /// </summary>
        public BatteryHealth()
        {
            Status = BatteryStatusEnum.Unknown;
            AcLineStatus = AcLineStatusEnum.Unknown;
            HealthInformationAvailable = false;
            FailureInformationAvailable = false;
            FailureInformation = BatteryFailureCodeEnum.NoFailure;
            ChargeRemainingPercentage = -1;
            FlagHigh = false;
            FlagLow = false;
            FlagCritical = false;
            FlagCharging = false;
            FlagNoBatteryInstalled = false;
            HealthInformation = BatteryHealthEnum.Unknown;
            HealthAsPercentage = -1;
            ChargeTimeUnit = BatteryChargeTimeUnitEnum.Minutes;
            ChargeTimeRemaining = -1;
            BatteryLifeUnknown = false;
            Error = ErrorEnum.Unknown;
            RawBufferData = null;
        }

        public override string ToString()
        {
            var stringBuilder = new System.Text.StringBuilder();

            // Labels are padded to one width so the values form a column. Enums print their member
            // names, -1 prints as it is, and each line ends with Environment.NewLine, so line
            // breaks follow the platform.
            stringBuilder.Append("Status:                        " + this.Status.ToString() + Environment.NewLine);
            stringBuilder.Append("AC Line Status:                " + this.AcLineStatus.ToString() + Environment.NewLine);
            stringBuilder.Append("Health Information Available:  " + this.HealthInformationAvailable.ToString() + Environment.NewLine);
            stringBuilder.Append("Failure Information Available: " + this.FailureInformationAvailable.ToString() + Environment.NewLine);
            stringBuilder.Append("Failure Information:           " + this.FailureInformation.ToString() + Environment.NewLine);
            stringBuilder.Append("Charge Remaining Percentage:   " + this.ChargeRemainingPercentage.ToString() + Environment.NewLine);
            stringBuilder.Append("Flag High:                     " + this.FlagHigh.ToString() + Environment.NewLine);
            stringBuilder.Append("Flag Low:                      " + this.FlagLow.ToString() + Environment.NewLine);
            stringBuilder.Append("Flag Critical:                 " + this.FlagCritical.ToString() + Environment.NewLine);
            stringBuilder.Append("Flag Charging:                 " + this.FlagCharging.ToString() + Environment.NewLine);
            stringBuilder.Append("Flag No Battery Installed:     " + this.FlagNoBatteryInstalled.ToString() + Environment.NewLine);
            stringBuilder.Append("Health Information:            " + this.HealthInformation.ToString() + Environment.NewLine);
            stringBuilder.Append("Health as Percentage:          " + this.HealthAsPercentage.ToString() + Environment.NewLine);
            stringBuilder.Append("Charge Time Unit:              " + this.ChargeTimeUnit.ToString() + Environment.NewLine);
            stringBuilder.Append("Charge Time Remaining:         " + this.ChargeTimeRemaining.ToString() + Environment.NewLine);
            stringBuilder.Append("Battery Life Unknown:          " + this.BatteryLifeUnknown.ToString() + Environment.NewLine);
            stringBuilder.Append("Error:                         " + this.Error.ToString() + Environment.NewLine);
            return stringBuilder.ToString();
        }
    }
}
