// Stand-in for Torritix.Asimov.FrameworkCore.Reflection.InstancePropertyAccessor, the maker's framework type, which no registry serves.
namespace Torritix.Asimov.FrameworkCore.Reflection
{
    using System.Reflection;

    /// <summary>
    /// Reads one property of an instance
    /// </summary>
    public sealed class InstancePropertyAccessor
    {
        private readonly PropertyInfo _Property;

        public InstancePropertyAccessor(PropertyInfo property)
        {
            _Property = property;
        }

        public string Name => _Property.Name;

        public object GetValue(object instance)
        {
            return _Property.GetValue(instance);
        }
    }
}
