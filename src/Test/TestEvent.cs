namespace Torritix.Enterprise.Client.Framework.Contract.Test
{
    #region Namespaces

    using System;

    #endregion Namespaces

    /// <summary>
    /// Event object
    /// </summary>
    public static class TestEvent
    {
        #region Public Objects

        /// <summary>
        /// GUID contract for Test1 Event
        /// </summary>
        public static readonly Guid Test1 = new Guid("C3F5E7B5-C53C-44FC-8E66-593DDE210F72");
        #endregion
    }
}
