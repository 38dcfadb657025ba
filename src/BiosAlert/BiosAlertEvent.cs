using System;

namespace Torritix.Enterprise.Client.Framework.Contract.BiosAlert
{
    /// <summary>
    /// Static class with the Event names from the BiosAlert plugin
    /// </summary>
    public static class BiosAlertEvent
    {
        /// <summary>
        /// On Event
        /// </summary>
        public static readonly Guid OnEvent = new Guid("A3538D43-6198-457D-88C8-9825C774D782");
    }
}
