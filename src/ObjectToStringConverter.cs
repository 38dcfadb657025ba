namespace Torritix.Enterprise.Client.Framework.Contract
{
    #region Namespaces

    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using System.Text;

    #endregion Namespaces

    /// <summary>
    /// Converter from a result type to string
    /// </summary>
    /// <typeparam name="TValue">result type</typeparam>
    /// <typeparam name="TBuilder">type to build a result</typeparam>
    class ObjectToStringConverter<TValue, TBuilder> : TypeConverter where TBuilder : PropertyBuilder, new()
    {
        /// <summary>
        /// Flag for allowed type convert
        /// </summary>
        /// <param name="context">type context</param>
        /// <param name="destinationType">destination type</param>
        /// <returns>true if allowed</returns>
        public sealed override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // Only string is added on top of the base conversions; ConvertTo below handles exactly
            // that case.
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Convert value to destination type
        /// </summary>
        /// <param name="context">type context</param>
        /// <param name="culture">convert culture</param>
        /// <param name="value">convert value</param>
        /// <param name="destinationType">destination type</param>
        /// <returns>convert value</returns>
        public sealed override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Values that are not TValue, or other targets, fall back to the base converter.
            if (destinationType == typeof(string) && value is TValue)
            {
                TValue resultValue = (TValue)value;
                // A new builder is made for each call because each builder appends into its own
                // StringBuilder and is never cleared.
                PropertyBuilder builder = new TBuilder();

                return builder.ToString(resultValue);
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    /// <summary>
    /// Abstract property builder
    /// </summary>
    internal abstract class PropertyBuilder
    {
        #region Fields

        private const string INDENT = "   ";
        private readonly StringBuilder _Builder;

        #endregion Fields

        #region Methods

        /// <summary>
        /// Append all properties for a value object
        /// </summary>
        /// <param name="value">value object</param>
        protected abstract void AppendProperties(object value);

        /// <summary>
        /// The StringBuilder lives as long as the builder, so calling ToString twice on one builder
        /// repeats the output.
        /// </summary>
        protected PropertyBuilder()
        {
            _Builder = new StringBuilder();
        }

        /// <summary>
        /// Return the value object's formatted string
        /// </summary>
        /// <param name="value">value object</param>
        /// <returns>formatted string</returns>
        public string ToString(object value)
        {
            // The output is the runtime type name on the first line, then one indented "Name:
            // value" line per property, for example "   Code: X".
            _Builder.AppendLine(value.GetType().Name);

            AppendProperties(value);

            return _Builder.ToString();
        }

        /// <summary>
        /// Append a property name and value
        /// </summary>
        /// <param name="name">property name</param>
        /// <param name="value">property value</param>
        protected void AppendProperty(string name, string value)
        {
            _Builder.Append(INDENT);
            _Builder.Append(name);
            _Builder.Append(": ");
            _Builder.AppendLine(value);
        }

        #endregion Methods
    }

    /// <summary>
    /// Concrete property builder
    /// </summary>
    /// <typeparam name="T">value type</typeparam>
    sealed class PropertyBuilder<T> : PropertyBuilder
    {
        #region Fields

        /// <summary>
        /// Filled once per T in the static constructor and then shared read-only by every builder
        /// of that T.
        /// </summary>
        private static readonly System.Collections.Generic.List<Asimov.FrameworkCore.Reflection.InstancePropertyAccessor> _PropertyAccessorList;

        #endregion Fields

        #region Constructor

        static PropertyBuilder()
        {
            Type valueType = typeof(T);

            // Only public instance and static properties of T are taken, including those inherited
            // from base classes.
            _PropertyAccessorList = valueType.GetProperties().Select(item => new Asimov.FrameworkCore.Reflection.InstancePropertyAccessor(item)).ToList();
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Append all properties
        /// </summary>
        /// <param name="value">value object</param>
        protected override void AppendProperties(object value)
        {
            // An exact type match is needed; a subclass of T is rejected even though it would have
            // the same properties.
            if (value.GetType() != typeof(T))
                throw new ArgumentException($"Argument expected to be of type {typeof(T).FullName} instead of {value.GetType().FullName}", nameof(value));

            foreach (Asimov.FrameworkCore.Reflection.InstancePropertyAccessor item in _PropertyAccessorList)
            {
                // Null property values print as "<null>" instead of an empty string.
                AppendProperty(item.Name, item.GetValue(value)?.ToString() ?? "<null>");
            }
        }

        #endregion Methods
    }
}
