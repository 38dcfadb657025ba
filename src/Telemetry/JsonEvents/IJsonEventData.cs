namespace Torritix.Enterprise.Client.Framework.Contract.Telemetry.JsonEvents
{
    /// <summary>
    /// The data object of a JsonEvent.
    /// </summary>
    public interface IJsonEventData
    {
    }
}
