namespace Torritix.Enterprise.Client.Framework
{
    #region Namespaces

    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;

    #endregion Namespaces

    /// <summary>
    /// Extension methods on Type used to write values for logs
    /// </summary>
    internal static class TypeExtension
    {
        #region Fields

        private static readonly ConcurrentDictionary<Type, string> _FullNameMap = new ConcurrentDictionary<Type, string>();

        #endregion Fields

        #region Methods

        /// <summary>
        /// Full name of a type, kept per type after the first call
        /// </summary>
        /// <param name="type">type</param>
        /// <returns>full name of the type</returns>
        public static string GetFullNameCached(this Type type)
        {
            return _FullNameMap.GetOrAdd(type, item => item.FullName);
        }

        /// <summary>
        /// Interfaces that a type implements
        /// </summary>
        /// <param name="type">type</param>
        /// <returns>implemented interfaces</returns>
        public static IEnumerable<Type> BaseInterfaces(this Type type)
        {
            return type.GetInterfaces();
        }

        #endregion Methods
    }
}
