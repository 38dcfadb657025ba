using System;

namespace Torritix.Enterprise.Client.Framework.Contract.SystemPowerConfiguration
{
    public static class SystemPowerConfigurationEvent
    {
        /// <summary>
        /// Holds the fixed GUID that identifies the event raised when the USTT state changes.
        /// </summary>
        public static readonly Guid USTTStateChanged = new("34F3D84E-9449-4616-BDD3-F87FCEBBBCC3");
    }
}
