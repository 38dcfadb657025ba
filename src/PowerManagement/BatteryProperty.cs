using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.PowerManagement
{
  /// <summary>
  /// Data contract for the battery charge mode state read from the platform. Integer limits use -1
  /// as "not known", so a reader must test for -1 before treating a value as a percentage.
  /// </summary>
  [DataContractAttribute(Name = "BatteryProperty")]
  public class BatteryProperty
  {
    /// <summary>
    /// <para>
    /// Indicates the current charge mode.
    /// </para>
    /// <para>
    /// Possible values might indicate standard, advanced, or predominately AC.  Refer to <see cref="BatteryChargeModeEnum"/> for more.
    /// </para>
    /// </summary>
    [DataMember(Name = nameof(CurrentChargeMode))]
    public BatteryChargeModeEnum CurrentChargeMode { get; set; }

    /// <summary>
    /// <para>
    /// Indicates the current start charging range limit percentage when the current charge mode is Custom.
    /// </para>
    /// <para>
    /// If the current mode isn't Custom or the custom charge start limit is unknown, this property should be set to -1.
    /// </para>
    /// </summary>
    [DataMember(Name = nameof(CurrentStartChargingLimit))]
    public int CurrentStartChargingLimit { get; set; }

    /// <summary>
    /// <para>
    /// Indicates the current stop charging limit percentage when the current charge mode is Custom.
    /// </para>
    /// <para>
    /// If the current mode isn't Custom or the custom charge stop limit is unknown, this property should be set to -1.
    /// </para>
    /// </summary>
    [DataMember(Name = nameof(CurrentStopChargingLimit))]
    public int CurrentStopChargingLimit { get; set; }

    /// <summary>
    /// Is Standard charge mode supported?
    /// </summary>
    [DataMember(Name = nameof(SupportsStandardChargingMode))]
    public bool SupportsStandardChargingMode { get; set; }

    /// <summary>
    /// Is ExpressCharge supported on the platform?
    /// </summary>
    [DataMember(Name = nameof(SupportsExpressChargingMode))]
    public bool SupportsExpressChargingMode { get; set; }

    /// <summary>
    /// Is PrimarilyAC charge mode supported?
    /// </summary>
    [DataMember(Name = nameof(SupportsPredominatelyAcChargingMode))]
    public bool SupportsPredominatelyAcChargingMode { get; set; }

    /// <summary>
    /// Is Auto charge mode supported?
    /// </summary>
    [DataMember(Name = nameof(SupportsAutoChargingMode))]
    public bool SupportsAutoChargingMode { get; set; }

    /// <summary>
    /// Is Custom charge mode supported?
    /// </summary>
    [DataMember(Name = nameof(SupportsCustomChargingMode))]
    public bool SupportsCustomChargingMode { get; set; }

    /// <summary>
    /// Is PLL Mode Supported
    /// </summary>
    [DataMember(Name = nameof(SupportsPermanentLongLifeMode))]
    public bool SupportsPermanentLongLifeMode { get; set; }

    /// <summary>
    /// Is Advanced charge mode supported?
    /// </summary>
    [DataMember(Name = nameof(SupportsAdvancedChargingMode))]
    public bool SupportsAdvancedChargingMode { get; set; }

    /// <summary>
    /// Is charge mode supported
    /// </summary>
    [DataMember(Name = nameof(IsChargeModeSupported))]
    public bool IsChargeModeSupported { get; set; }

    /// <summary>
    /// The lower bounds of the acceptable limits when using CustomChargeMode
    /// </summary>
    [DataMember(Name = nameof(AllowableStartChargingLimit))]
    public int AllowableStartChargingLimit { get; set; }

    /// <summary>
    /// The upper bounds of the acceptable limits when using CustomChargeMode
    /// </summary>
    [DataMember(Name = nameof(AllowableStopChargingLimit))]
    public int AllowableStopChargingLimit { get; set; }

    /// <summary>
    /// Indicates the granularity of Custom charge mode range limits in percentage.
    /// </summary>
    [DataMember(Name = nameof(Granularity))]
    public int Granularity { get; set; }

    /// <summary>
    /// Describes the physical location of a "Battery", whether internal to the system or external
    /// </summary>
    [DataMember(Name = nameof(Location))]
    public BatteryLocationEnum Location { get; set; }

    #region Advanced Charge Properties
    /// <summary>
    /// The advanced charge mode settings.
    /// </summary>
    [DataMember(Name = nameof(AdvancedChargeMode))]
    public AdvancedChargeMode AdvancedChargeMode { get; set; }
    #endregion Advanced Charge Properties

    /// <summary>
    /// If the call to get the battery charge mode fails, this property indicates the reason.
    /// </summary>
    [DataMember(Name = nameof(Error))]
    public ErrorEnum Error { get; set; }

    /// <summary>
    /// Gets the raw battery data returned from the hardware this is only included for diagnostics/developer purposes.
    /// </summary>
    [DataMember(Name = nameof(RawBufferData))]
    public byte[] RawBufferData { get; set; }

    /// <summary>
    /// Default Constructor
    /// </summary>
    public BatteryProperty()
    {
      // A value which describes the current Charge mode.  A 0 value (Unknown) is used if
      // the current mode cannot be determined.
      CurrentChargeMode = BatteryChargeModeEnum.Unknown;

      // The current start charging limit with charge mode CustomChargeMode; -1 if not known.
      CurrentStartChargingLimit = -1;

      // The current stop charging limit with charge mode CustomChargeMode; -1 if not known.
      CurrentStopChargingLimit = -1;

      // The lower limit of limits applied on the platform; -1 if not known.
      AllowableStartChargingLimit = -1;

      // The upper limit of limits applied on the platform; -1 if not known.
      AllowableStopChargingLimit = -1;

      // Granularity starts at -1 like the limits, so an unfilled instance shows -1 in the dump
      // rather than a valid-looking step of 0.
      Granularity = -1;

      Location = BatteryLocationEnum.Unknown;

      // Left null until filled; ToString prints "<null>" for it only when advanced charging is
      // reported as supported.
      AdvancedChargeMode = null;

      Error = ErrorEnum.Unknown;

      // Stays null unless the raw hardware buffer is attached; ToString never reads it, so a null
      // here is harmless to the dump.
      RawBufferData = null;
    }

    /// <summary>
    /// Convert the battery information to a human friendly readable format
    /// </summary>
    /// <returns>String representing the current battery options</returns>
    public override string ToString()
    {
      // Lines are printed in a fixed label-aligned layout, one per line with the platform newline,
      // so the dump can be compared by eye.
      System.Text.StringBuilder s = new System.Text.StringBuilder();
      s.Append("Current charging mode:                   " + CurrentChargeMode.ToString() + System.Environment.NewLine);
      s.Append("Supports standard charging mode:         " + SupportsStandardChargingMode.ToString() + System.Environment.NewLine);
      s.Append("Supports express charging mode:          " + SupportsExpressChargingMode.ToString() + System.Environment.NewLine);
      s.Append("Supports predominately AC charging mode: " + SupportsPredominatelyAcChargingMode.ToString() + System.Environment.NewLine);
      s.Append("Supports auto charging mode:             " + SupportsAutoChargingMode.ToString() + System.Environment.NewLine);
      s.Append("Supports custom charging mode:           " + SupportsCustomChargingMode.ToString() + System.Environment.NewLine);
      s.Append("Supports permanent long-life mode:       " + SupportsPermanentLongLifeMode.ToString() + System.Environment.NewLine);
      s.Append("Supports advanced charging mode:         " + SupportsAdvancedChargingMode.ToString() + System.Environment.NewLine);
      // Current start and stop limits are printed only in Custom mode, because the contract
      // defines them as -1 otherwise.
      if (CurrentChargeMode == BatteryChargeModeEnum.Custom)
      {
        s.Append("Current start charging range limit:      " + CurrentStartChargingLimit.ToString() + System.Environment.NewLine);
        s.Append("Current stop charging range limit:       " + CurrentStopChargingLimit.ToString() + System.Environment.NewLine);
      }
      // Allowable limits and granularity only mean something when Custom mode is supported, so
      // they are hidden otherwise.
      if (SupportsCustomChargingMode)
      {
        s.Append("Allowable start charging range limit:    " + AllowableStartChargingLimit.ToString() + System.Environment.NewLine);
        s.Append("Allowable stop charging range limit:     " + AllowableStopChargingLimit.ToString() + System.Environment.NewLine);
        s.Append("Granularity (dead band):                 " + Granularity.ToString() + System.Environment.NewLine);
      }
      s.Append("Location:                                " + Location.ToString() + System.Environment.NewLine);
      // Advanced mode details are printed only when supported; a null value is shown as "<null>"
      // so a missing object is visible and no call is made on it.
      if (SupportsAdvancedChargingMode)
      {
        s.Append("Advanced Charging Mode:                  ");
        if (AdvancedChargeMode == null)
        {
          s.Append("<null>" + System.Environment.NewLine);
        }
        else
        {
          // No newline is appended here, so the nested ToString output must end its own line or
          // the Error label runs onto it.
          s.Append(AdvancedChargeMode.ToString());
        }
      }
      // Error is always printed last, whatever the support flags say.
      s.Append("Error:                                   " + Error.ToString() + System.Environment.NewLine);
      return s.ToString();
    }
  }
}
