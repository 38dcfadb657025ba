using Torritix.Enterprise.Client.Framework.Contract.Telemetry.JsonEvents;

namespace Torritix.Enterprise.Client.Framework.Contract.Telemetry
{
    /// <summary>
    /// Contract representing Telemetry operations.
    /// </summary>
    public interface ITelemetry : IContract
    {
        /// <summary>
        /// Sends the event.
        /// </summary>
        bool Send(Event @event);

        /// <summary>
        /// Sends the one time ping event.
        /// </summary>
        bool SendOneTimePingEvent();

        /// <summary>
        /// Sends the heartbeat event.
        /// </summary>
        bool SendHeartbeatEvent();
    }
}
