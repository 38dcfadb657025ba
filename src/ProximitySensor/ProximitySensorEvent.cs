/*
 * Holds the fixed GUID that identifies the proximity sensor activity event.
 */
using System;

namespace Torritix.Enterprise.Client.Framework.Contract.ProximitySensor
{
    public static class ProximitySensorEvent
    {
        public static readonly Guid OnActivity = new("AAB0A124-9CFC-4CD4-8A65-D70AA9E30417");
    }
}
