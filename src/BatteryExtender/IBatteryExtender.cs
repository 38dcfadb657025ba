namespace Torritix.Enterprise.Client.Framework.Contract.BatteryExtender;

/// <summary>
///Battery Extender
/// </summary>
public interface IBatteryExtender : IContract
{
    /// <summary>
    /// Overrides the current persona
    /// </summary>
    /// <param name="persona">Persona to call</param>
    /// <returns>Returns true if successful, else false</returns>
    bool OverridePersona(string persona);
}
