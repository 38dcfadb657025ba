using System;
using System.Runtime.Serialization;
using System.Text;

namespace Torritix.Enterprise.Client.Framework.Contract.PowerManagement
{
  /// <summary>
  /// Thermal mode support and current mode read from the platform, plus AAC and fan failure state.
  /// </summary>
  [DataContractAttribute(Name = "ThermalTables")]
  public class ThermalTables
  {

    /// <summary>
    /// Indicates whether the platform supports thermal modes.
    /// </summary>
    [DataMember(Name = nameof(IsFeatureSupported))]
    public bool IsFeatureSupported { get; set; }

    /// <summary>
    /// Indicates whether AAC is applied globally.
    /// </summary>
    [DataMember(Name = nameof(isAACGlobal))]
    public bool isAACGlobal { get; set; }

    /// <summary>
    /// Indicates whether global AAC is enabled.
    /// </summary>
    [DataMember(Name = nameof(AACGlobalEnabled))]
    public bool AACGlobalEnabled { get; set; }

    /// <summary>
    /// Base defining the platform AAC functionality status.
    /// </summary>
    [DataMember(Name = nameof(AACSupported))]
    public bool AACSupported { get; set; }

    /// <summary>
    /// Base defining the platform Fan failure modes.
    /// </summary>
    [DataMember(Name = nameof(FanFailureMode))]
    public FanFailureModesEnum FanFailureMode { get; set; }
    /// <summary>
    /// Base defining the platforms thermal hardware table modes/settings
    /// </summary>
    [DataMember(Name = nameof(AACUSTTSpecificThermalModes))]
    public ThermalModeEnum AACUSTTSpecificThermalModes { get; set; }

    /// <summary>
    /// Base defining the platforms thermal hardware table modes/settings
    /// </summary>
    [DataMember(Name = nameof(AACSupportedThermalModes))]
    public ThermalModeEnum AACSupportedThermalModes { get; set; }

    /// <summary>
    /// Base defining the platforms thermal hardware table modes/settings
    /// </summary>
    [DataMember(Name = nameof(SupportedThermalModes))]
    public ThermalModeEnum SupportedThermalModes { get; set; }

    /// <summary>
    /// The currently selected thermal mode.
    /// </summary>
    [DataMember(Name = nameof(CurrentThermalMode))]
    public ThermalModeEnum CurrentThermalMode { get; set; }

    /// <summary>
    /// Error code returned from the method.
    /// </summary>
    [DataMember(Name = nameof(Error))]
    public ErrorEnum Error { get; set; }

    /// <summary>
    /// byte array containing the raw Thermal Tables information from the hardware
    /// </summary>
    public byte[] RawBufferData { get; set; }

    public ThermalTables()
    {
      SupportedThermalModes = ThermalModeEnum.None;
      CurrentThermalMode = ThermalModeEnum.None;
      AACUSTTSpecificThermalModes = ThermalModeEnum.None;
      AACSupported = false;
      AACSupportedThermalModes = ThermalModeEnum.None;
      isAACGlobal = false;
      AACGlobalEnabled = false;
      FanFailureMode = FanFailureModesEnum.None;
      Error = ErrorEnum.Unknown;
      RawBufferData = null;
      // Computed after SupportedThermalModes is set to None, so a new instance always reports the
      // feature as unsupported; later changes to the modes do not update it.
      IsFeatureSupported = SupportedThermalModes != ThermalModeEnum.None;
    }

    /// <summary>
    /// Converts the Thermal Table information for human readability.
    /// </summary>
    /// <returns>string </returns>
    public override string ToString()
    {
      System.Text.StringBuilder s = new System.Text.StringBuilder();
      s.Append("FeatureIsSupported:     " + IsFeatureSupported.ToString() + System.Environment.NewLine);
      s.Append("SupportedThermalModes: ");
      // Lists each individual flag set in SupportedThermalModes, skipping None because
      // HasFlag(None) is true for every value.
      foreach (ThermalModeEnum type in Enum.GetValues(typeof(ThermalModeEnum)))
      {
        if ((type != ThermalModeEnum.None) && SupportedThermalModes.HasFlag(type))
        {
          s.Append(String.Format(" {0}", type.ToString()));
        }
      }
      s.Append(System.Environment.NewLine);
      s.Append("CurrentThermalMode:     " + CurrentThermalMode.ToString() + System.Environment.NewLine);
      s.Append("Error:                  " + Error.ToString() + System.Environment.NewLine);
      // Error is printed twice, once after the current mode and again after the fan failure mode.
      s.Append(System.Environment.NewLine);
      s.Append("Fan failure mode:     " + FanFailureMode.ToString() + System.Environment.NewLine);
      s.Append("Error:                  " + Error.ToString() + System.Environment.NewLine);
      return s.ToString();
    }
  }
}
