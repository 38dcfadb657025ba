/*
 * Defines a settings entry, made of an owner, a display name, a value and metadata, plus a builder
 * that turns the entry into named text properties for ObjectToStringConverter. The builder reads
 * the invariant form of each part. It expands arrays and generic sequences item by item through
 * each item type's TypeConverter and tags values with their runtime type name. Both data classes
 * are filled only through their constructors, because their setters are protected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Settings
{
    [DataContract(Name = "SettingsItem"), Serializable()]
    [TypeConverter(typeof(ObjectToStringConverter<SettingsItem, SettingsItemPropertyBuilder>))]
    public class SettingsItem
    {
        [DataMember(Name = "Owner")]
        public SettingsOwner Owner { get; protected set; }
        [DataMember(Name = "Name")]
        public DisplayableValue<SettingsName> Name { get; protected set; }
        [DataMember(Name = "Value")]
        public DisplayableValue<object> Value { get; protected set; }
        [DataMember(Name = "Metadata")]
        public SettingsItemMetadata Metadata { get; protected set; }

        public SettingsItem(SettingsOwner owner, DisplayableValue<SettingsName> name, DisplayableValue<object> value, SettingsItemMetadata metadata)
        {
            this.Owner = owner;
            this.Name = name;
            this.Value = value;
            this.Metadata = metadata;
        }
    }

    [DataContract(Name = "SettingsItemMetadata"), Serializable()]
    [TypeConverter(typeof(ObjectToStringConverter<SettingsItemMetadata, PropertyBuilder<SettingsItemMetadata>>))]
    public class SettingsItemMetadata
    {
        [DataMember(Name = "Description")]
        public DisplayableValue<string> Description { get; protected set; }
        /// <summary>
        /// Null means there is no list of supported values, and the builder then prints
        /// &lt;null&gt;.
        /// </summary>
        [DataMember(Name = "SupportedValues")]
        public DisplayableValue<string>[]? SupportedValues { get; protected set; }
        [DataMember(Name = "IsReadOnly")]
        public bool IsReadOnly { get; protected set; }
        [DataMember(Name = "IsInternal")]
        public bool IsInternal { get; protected set; }
        [DataMember(Name = "IsLocked")]
        public bool IsLocked { get; protected set; }

        public SettingsItemMetadata(DisplayableValue<string> description, DisplayableValue<string>[]? supportedValues, bool isReadOnly, bool isInternal, bool isLocked)
        {
            this.Description = description;
            this.SupportedValues = supportedValues;
            this.IsReadOnly = isReadOnly;
            this.IsInternal = isInternal;
            this.IsLocked = isLocked;
        }
    }

    internal class SettingsItemPropertyBuilder : PropertyBuilder
    {
        protected override void AppendProperties(object value)
        {
            // The direct cast needs a SettingsItem: another type throws InvalidCastException, and
            // null throws on the first property read.
            var targetValue = (SettingsItem)value;
            AppendProperty("Owner", targetValue.Owner.ToString());
            AppendProperty("Name", targetValue.Name.Invariant);
            var settingsValue = targetValue.Value.Invariant;
            // Picks how the value is shown. Null prints <null>. A non-string array or
            // IEnumerable<T> prints its converted items; for example, int[] {1, 2} gives [ 1, 2 ]
            // followed by -> and the type name. Anything else goes through its own type's
            // converter, and an empty result from that converter prints <empty>. Strings are kept
            // out of the sequence branch because string implements IEnumerable<char> and would
            // otherwise print as a list of characters.
            var settingsValueString = settingsValue switch
            {
                null => "<null>",
                _ when settingsValue.GetType() is { } valueType && valueType != typeof(string) && (IsArrayValueType(valueType, out var itemType) || IsIEnumerableValueType(valueType, out itemType)) && settingsValue is IEnumerable valueEnumerable => "[ " + string.Join(", ", from object? item in valueEnumerable select TypeDescriptor.GetConverter(itemType).ConvertToString(item)) + " ] -> " + valueType.GetFullNameCached(),
                _ when TypeDescriptor.GetConverter(settingsValue.GetType()) is var converter && converter.ConvertToString(settingsValue) is var stringValue => stringValue != string.Empty ? stringValue + " -> " + settingsValue.GetType().GetFullNameCached() : "<empty>",
                _ => "<null>",
            };
            AppendProperty("Value", settingsValueString);
            var metadata = targetValue.Metadata;
            AppendProperty("Description", metadata.Description.Invariant);
            var supportValues = metadata.SupportedValues;
            // string.Join formats each entry with its own ToString.
            var supportValuesString = supportValues != null ? "[ " + string.Join(", ", supportValues) + " ]" : "<null>";
            AppendProperty("SupportedValues", supportValuesString);
            AppendProperty("IsReadOnly", metadata.IsReadOnly.ToString());
            AppendProperty("IsInternal", metadata.IsInternal.ToString());
            AppendProperty("IsLocked", metadata.IsLocked.ToString());
        }

        /// <summary>
        /// For an array, the item type comes from GetElementType; for example, string[] gives
        /// string.
        /// </summary>
        internal static bool IsArrayValueType(Type settingsValueType, out Type itemType)
        {
            if (settingsValueType.IsArray)
            {
                itemType = settingsValueType.GetElementType();
                return itemType != null;
            }

            itemType = null;
            return false;
        }
        /// <summary>
        /// Takes the first generic IEnumerable&lt;&gt; among the types that BaseInterfaces returns.
        /// For example, List&lt;int&gt; gives int, and a Dictionary gives its KeyValuePair type.
        /// When none is found, the null passes through ?. and fails the Length check, so the method
        /// returns false.
        /// </summary>
        internal static bool IsIEnumerableValueType(Type settingsValueType, out Type itemType)
        {
            if (settingsValueType.BaseInterfaces().FirstOrDefault(item => item.IsGenericType && item.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments() is var genericArguments && genericArguments is { Length: 1 })
            {
                itemType = genericArguments[0];
                return true;
            }

            itemType = null;
            return false;
        }
    }
}
