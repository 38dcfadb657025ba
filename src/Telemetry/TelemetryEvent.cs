/*
 * Fixed GUIDs that identify the telemetry enable and disable events, readonly so every caller
 * shares the same values.
 */
namespace Torritix.Enterprise.Client.Framework.Contract.Telemetry
{
    using System;

    /// <summary>
    /// Telemetry Events
    /// </summary>
    public static class TelemetryEvent
    {
        public static readonly Guid OnEnable = new Guid("DFCDC1DB-EF82-4139-8232-68ACB512C149");
        public static readonly Guid OnDisable = new Guid("98E7D3BF-E324-49A5-8945-3BBB7DF477DB");
    }
}
