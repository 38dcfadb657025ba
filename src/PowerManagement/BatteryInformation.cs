/*
 * Describes one battery's identity and design data as plain settable fields and formats them as an
 * aligned text block. There is no constructor, so numbers start at 0, IsActive at false and
 * strings at null until a caller fills them in.
 */
using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.PowerManagement
{
    [DataContract(Name = "BatteryInformation")]
    public class BatteryInformation
    {
        [DataMember(Name = "Location")]
        public string Location { get; set; }
        [DataMember(Name = "Manufacturer")]
        public string Manufacturer { get; set; }
        [DataMember(Name = "ManufactureDate")]
        public string ManufactureDate { get; set; }
        [DataMember(Name = "SerialNumber")]
        public string SerialNumber { get; set; }
        [DataMember(Name = "DeviceName")]
        public string DeviceName { get; set; }
        [DataMember(Name = "DeviceChemistry")]
        public string DeviceChemistry { get; set; }
        /// <summary>
        /// Stored as given. DesignCapacityMultiplier is a separate field, and nothing here
        /// multiplies the two.
        /// </summary>
        [DataMember(Name = "DesignCapacity")]
        public int DesignCapacity { get; set; }
        [DataMember(Name = "DesignVoltage")]
        public int DesignVoltage { get; set; }
        /// <summary>
        /// Kept and serialized, but left out of ToString.
        /// </summary>
        [DataMember(Name = "MaximumErrorInBatteryData")]
        public int MaximumErrorInBatteryData { get; set; }
        [DataMember(Name = "DesignCapacityMultiplier")]
        public int DesignCapacityMultiplier { get; set; }
        /// <summary>
        /// BatteryNumber and SystemIndex are separate integers, and this class does not tie one to
        /// the other.
        /// </summary>
        [DataMember(Name = "BatteryNumber")]
        public int BatteryNumber { get; set; }
        [DataMember(Name = "PiecePartId")]
        public string PiecePartId { get; set; }
        [DataMember(Name = "IsActive")]
        public bool IsActive { get; set; }
        [DataMember(Name = "SystemIndex")]
        public int SystemIndex { get; set; }

        /// <summary>
        /// Prints the battery number and active flag first, then the other fields in a fixed order,
        /// each label padded to the same width. A null string field adds nothing after its label,
        /// because concatenating null in C# yields an empty string, so its line still appears.
        /// </summary>
        public override string ToString()
        {
            var stringBuilder = new System.Text.StringBuilder();

            stringBuilder.Append("Battery Number:             " + this.BatteryNumber.ToString() + Environment.NewLine);
            stringBuilder.Append("Is Active:                  " + this.IsActive.ToString() + Environment.NewLine);
            stringBuilder.Append("Location:                   " + this.Location + Environment.NewLine);
            stringBuilder.Append("Manufacturer:               " + this.Manufacturer + Environment.NewLine);
            stringBuilder.Append("Manufacture Date:           " + this.ManufactureDate + Environment.NewLine);
            stringBuilder.Append("Serial Number:              " + this.SerialNumber + Environment.NewLine);
            stringBuilder.Append("Device Name:                " + this.DeviceName + Environment.NewLine);
            stringBuilder.Append("Device Chemistry:           " + this.DeviceChemistry + Environment.NewLine);
            stringBuilder.Append("Design Capacity:            " + this.DesignCapacity.ToString() + Environment.NewLine);
            stringBuilder.Append("Design Voltage:             " + this.DesignVoltage.ToString() + Environment.NewLine);
            stringBuilder.Append("Design Capacity Multiplier: " + this.DesignCapacityMultiplier.ToString() + Environment.NewLine);
            stringBuilder.Append("Piece Part ID:              " + this.PiecePartId + Environment.NewLine);
            stringBuilder.Append("System Index:               " + this.SystemIndex.ToString() + Environment.NewLine);
            return stringBuilder.ToString();
        }
    }
}
