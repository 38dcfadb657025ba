// Stand-in for Torritix.Asimov.FrameworkCore.EnumEx, the maker's framework helper, which no registry serves.
namespace Torritix.Asimov.FrameworkCore
{
    using System;
    using System.ComponentModel;
    using System.Reflection;

    public static class EnumEx<T> where T : struct, Enum
    {
        /// <summary>
        /// The member's Description text; the member name where it has none.
        /// </summary>
        public static string GetDescription(T value)
        {
            string name = value.ToString();

            return typeof(T).GetField(name)?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? name;
        }
    }
}
