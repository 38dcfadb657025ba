// Stand-in for the maker's framework extensions in Torritix.Asimov.FrameworkCore.ObjectExtension, which no registry serves.
namespace Torritix.Asimov.FrameworkCore.ObjectExtension
{
    using System.Collections.Generic;

    public static class EnumerableExtension
    {
        public static HashSet<T> ToSet<T>(this IEnumerable<T> items)
        {
            return new HashSet<T>(items);
        }
    }
}
