namespace Torritix.Enterprise.Client.Framework.Contract.Update
{
    #region Namespaces

    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Linq;

    #endregion Namespaces

    /// <summary>
    /// Object defining a language of localized text
    /// </summary>
    [Serializable]
    [DataContract(Name = "Language")]
    internal struct Language
    {
        #region Fields

        /// <summary>
        /// Holds every public static Language field declared on this struct, keyed by its
        /// LanguageValue.
        /// </summary>
        private static readonly Dictionary<LanguageValue, Language> _LanguageValueToLanguageMap;

        public static readonly Language English;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Language value
        /// </summary>
        [DataMember(Name = "Value")]
        public LanguageValue Value
        {
            get
            {
                return _Value;
            }
            private set
            {
                _Value = value;
            }
        }

        /// <summary>
        /// Language name
        /// </summary>
        [DataMember(Name = "Name")]
        public string Name
        {
            get
            {
                return _Name;
            }
            private set
            {
                _Name = value;
            }
        }

        #endregion Properties

        #region Members

        private LanguageValue _Value;
        private string _Name;

        #endregion Members

        #region Constructors

        /// <summary>
        /// Static constructor creates any hardcoded known language elements
        /// </summary>
        static Language()
        {
            // English must be set before the map is built below; the reflection reads field
            // values, and a field set later would be added as the default Language.
            English = new Language(new LanguageValue("en"), "English");

            var languageType = typeof(Language);
            // Any new public static Language field added here is picked up automatically; two
            // fields with the same LanguageValue make ToDictionary throw and break type
            // initialization.
            _LanguageValueToLanguageMap = languageType.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Public).Where(item => item.FieldType == languageType).Select(item => item.GetValue(null)).Cast<Language>().ToDictionary(item => item.Value, item => item);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value">language value</param>
        /// <param name="name">language name</param>
        private Language(LanguageValue value, string name)
        {
            this._Value = value;
            this._Name = name;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Override to enable using Language with dictionaries
        /// </summary>
        /// <returns>hresult of this as integer</returns>
        public override int GetHashCode()
        {
            // Only the value takes part in the hash and equality, so the display name does not
            // affect comparisons.
            return _Value.GetHashCode();
        }

        /// <summary>
        /// Override to enable using equality testing with dictionaries using Object.Equals (which checks for reference equality)
        /// </summary>
        /// <param name="obj">other object to compare to</param>
        /// <returns>returns true if objects are equal</returns>
        public override bool Equals(Object obj)
        {
            if (obj is Language)
            {
                Language otherLanguage = (Language)obj;
                return _Value == otherLanguage._Value;
            }

            return false;
        }

        /// <summary>
        /// Return the string representation of this instance
        /// </summary>
        /// <returns>returns the string representation of this instance</returns>
        public override string ToString()
        {
            // Uses the implicit string conversion of LanguageValue, returning for example "en".
            return this._Value;
        }

        /// <summary>
        /// Equality comparison
        /// </summary>
        /// <param name="left">left hand value to compare</param>
        /// <param name="right">right hand value to compare</param>
        /// <returns>true if left hand value is equal to right hand Value; otherwise false</returns>
        public static bool operator ==(Language left, Language right)
        {
            return object.Equals(left, right);
        }
        /// <summary>
        /// Not equality comparison (Opposite of equality comparison - however, this function is required by the
        /// compiler)
        /// </summary>
        /// <param name="left">left hand value to compare</param>
        /// <param name="right">right hand value to compare</param>
        /// <returns>true if left hand value is not equal to right hand Value; otherwise false</returns>
        public static bool operator !=(Language left, Language right)
        {
            return !object.Equals(left, right);
        }

        /// <summary>
        /// Translate Language from known singleton instances
        /// </summary>
        /// <param name="languageValue">languageValue to translate into a language</param>
        /// <exception cref="System.ArgumentException"></exception>
        public static Language Create(LanguageValue languageValue)
        {
            Language language;
            // Only the known instances can be returned, because the constructor is private.
            if (TryCreate(languageValue, out language))
                return language;

            // Thrown for any value that is well formed but has no matching static field, for
            // example "fr".
            throw new ArgumentException($"Unable to map component type value '{languageValue}' to a {nameof(Language)}");
        }

        /// <summary>
        /// Try to translate Language from known singleton instances
        /// </summary>
        /// <param name="languageValue">languageValue to translate into a language</param>
        public static bool TryCreate(LanguageValue languageValue, out Language language)
        {
            // A default LanguageValue key has a null value and makes its GetHashCode throw.
            return _LanguageValueToLanguageMap.TryGetValue(languageValue, out language);
        }

        #endregion Methods
    }
}
