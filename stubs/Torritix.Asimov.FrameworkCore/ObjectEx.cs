// Stand-in for Torritix.Asimov.FrameworkCore.ObjectEx, the maker's framework helper, which no registry serves.
namespace Torritix.Asimov.FrameworkCore
{
    using System;

    public static class ObjectEx
    {
        /// <summary>
        /// One hash from the hashes of the values; a null value counts as 0, so equal values give equal hashes.
        /// </summary>
        public static int CombineHashCode(params object[] values)
        {
            HashCode hash = new HashCode();

            foreach (object value in values)
                hash.Add(value?.GetHashCode() ?? 0);

            return hash.ToHashCode();
        }
    }
}
