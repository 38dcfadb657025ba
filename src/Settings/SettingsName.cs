/*
 * Models a dotted settings path as a struct that stores the joined string and splits it into parts
 * on demand. Only the joined string is serialized, hashed and compared; the part array is a lazy
 * cache that is not serialized. SubName, TrimStart and TrimEnd build new names from slices of the
 * parts. SettingsNameConverter and the implicit conversions let names move to and from plain
 * strings.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Globalization;

namespace Torritix.Enterprise.Client.Framework.Contract.Settings
{
    [DataContract(Name = "SettingsName"), Serializable]
    [TypeConverter(typeof(SettingsNameConverter))]
    public struct SettingsName
    {
        private const string DELIMITER = ".";

        [DataMember(Name = "Value")]
        private string _Value;

        private string[] _ValueArray;

        private string Value => _Value;

        /// <summary>
        /// Splitting never returns zero parts, so even an empty name has one empty part; IsEmpty
        /// looks at the joined string instead.
        /// </summary>
        private string[] ValueArray => _ValueArray ?? (_ValueArray = _Value.Split(new string[] { DELIMITER }, StringSplitOptions.None));

        public string this[int index] => ValueArray[index];

        /// <summary>
        /// Parts come from ValueArray, so on a default struct, whose string is null, the part
        /// members throw NullReferenceException from Split.
        /// </summary>
        public int PartCount => ValueArray.Length;

        public bool IsEmpty => string.IsNullOrEmpty(_Value);

        public string FirstPart => PartCount <= 0 ? string.Empty : ValueArray[0];

        public string LastPart => PartCount <= 0 ? string.Empty : ValueArray[PartCount-1];

        public SettingsName(string name)
        {
            // Null becomes an empty name, so a name built from a null string never keeps a null
            // _Value.
            _Value = name ?? string.Empty;
            _ValueArray = null;
        }
        /// <summary>
        /// Joins the parts with dots, so a part that already holds a dot becomes several parts. For
        /// example, ("a.b", "c") gives a.b.c with PartCount 3. A null array makes string.Join
        /// throw.
        /// </summary>
        public SettingsName(params string[] nameArray)
        {
            _Value = string.Join(DELIMITER, nameArray);
            _ValueArray = null;
        }

        /// <summary>
        /// Copies length parts starting at startIndex; for example, a.b.c with (1, 2) gives b.c. A
        /// length of 0 or less gives an empty name, and a range past the end makes Array.Copy
        /// throw.
        /// </summary>
        public SettingsName SubName(int startIndex, int length)
        {
            if (length > 0)
            {
                var settingsNameParts = new string[length];
                Array.Copy(ValueArray, startIndex, settingsNameParts, 0, length);
                return new SettingsName(settingsNameParts);
            }

            return new SettingsName(string.Empty);
        }

        /// <summary>
        /// Takes every part from startIndex on. A start at or past PartCount gives a length of 0 or
        /// less, and so an empty name.
        /// </summary>
        public SettingsName SubName(int startIndex)
        {
            return SubName(startIndex, PartCount - startIndex);
        }

        /// <summary>
        /// Drops leading empty parts; for example, .a.b gives a.b. It returns the same name when no
        /// part is dropped, and an empty name when every part is empty.
        /// </summary>
        public SettingsName TrimStart()
        {
            int partCount = this.PartCount;
            int startIndex;

            for (startIndex = 0; startIndex < partCount && ValueArray[startIndex] == string.Empty; startIndex++) ;

            if(startIndex <= 0)
            {
                return this;
            }

            return SubName(startIndex);
        }

        /// <summary>
        /// Works like TrimStart but drops trailing empty parts; for example, a.b. gives a.b.
        /// </summary>
        public SettingsName TrimEnd()
        {
            int partCount = this.PartCount;
            int length;

            for (length = partCount; 0 < length && ValueArray[length - 1] == string.Empty; length--) ;

            if (length >= partCount)
            {
                return this;
            }

            return SubName(0, length);
        }

        public override int GetHashCode()
        {
            // A default struct has a null _Value, which hashes as 0.
            return _Value?.GetHashCode() ?? 0;
        }

        /// <summary>
        /// Compares the stored strings ordinally. A default struct, whose string is null, and an
        /// empty name are therefore not equal, even though both report IsEmpty.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is SettingsName)
            {
                return string.Equals(((SettingsName)obj)._Value, _Value);
            }

            return false;
        }

        /// <summary>
        /// A default struct prints the text null.
        /// </summary>
        public override string ToString()
        {
            return _Value ?? "null";
        }

        public static explicit operator string[](SettingsName name)
        {
            return name.ValueArray;
        }

        /// <summary>
        /// Returns the raw string, which is null for a default struct.
        /// </summary>
        public static implicit operator string(SettingsName name)
        {
            return name._Value;
        }

        public static implicit operator SettingsName(string name)
        {
            return new SettingsName(name);
        }
        public static bool operator ==(SettingsName left, SettingsName right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(SettingsName left, SettingsName right)
        {
            return !left.Equals(right);
        }
    }

    /// <summary>
    /// Lets TypeDescriptor convert between strings and names, as used in
    /// SettingsItemPropertyBuilder's value formatting.
    /// </summary>
    internal class SettingsNameConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || destinationType == typeof(SettingsName) || base.CanConvertTo(context, destinationType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string name)
            {
                return new SettingsName(name);
            }

            return base.ConvertFrom(context, culture, value);
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is SettingsName settingsName)
            {
                return settingsName.ToString();
            }

            if (destinationType == typeof(SettingsName) && value is string name)
            {
                return new SettingsName(name);
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
