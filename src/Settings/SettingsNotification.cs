using System;

namespace Torritix.Enterprise.Client.Framework.Contract.Settings
{
    /// <summary>
    /// The notification class containing the predefined <see cref="SettingsNotification.ValueChanging"/> and <see cref="SettingsNotification.ValueChanged"/>
    /// , which are satisfied to denote changing settings value through user operation.
    /// The other customized notification with more informations should embeded with certain one of these two.
    /// </summary>
    public static class SettingsNotification
    {
        /// <summary>
        /// Indicating settings are going to change by the user operation.
        /// </summary>
        public static readonly Guid ValueChanging = new Guid("B702A231-6E7D-407A-90E8-6E13682941B7");
        /// <summary>
        /// Indicating settings have changed by the user operation.
        /// </summary>
        public static readonly Guid ValueChanged = new Guid("B19E6AFD-C845-444A-98AF-4EF348989228");
    }
}
