/*
 * Holds the fixed GUID that identifies the monitor heartbeat event.
 */
using System;

namespace Torritix.Enterprise.Client.Framework.Contract.Monitor
{
    public static class MonitorEvent
    {
        public static readonly Guid Heartbeat = new("E1D66F98-1B52-4A86-8728-610D9DFA8204");
    }
}
