namespace Torritix.Enterprise.Client.Framework.Contract.Update
{
    #region Namespaces

    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    #endregion Namespaces

    /// <summary>
    /// Object defining publisher supported language
    /// </summary>
    [Serializable]
    [DataContract(Name = "LanguageValue")]
    internal struct LanguageValue
    {
        #region Fields

        /// <summary>
        /// Language value
        /// </summary>
        [DataMember(Name = "Value")]
        private readonly string _Value;

        /// <summary>
        /// These two fields are not data members, so after deserialization they are null and are
        /// filled lazily from _Value.
        /// </summary>
        private string _LanguageCode;
        private string _CountryCode;
        private const string FORMAT_ERROR_TEMPLATE = "Language value '{0}' does not match expected pattern - 2 lower case characters language code (ISO 639-1) with optional dash 2 upper case characters country code (ISO 3166-1 alpha-2)";

        #endregion Fields

        #region Properties

        /// <summary>
        /// Language
        /// </summary>
        public string LanguageCode
        {
            get
            {
                if (this._LanguageCode == null)
                {
                    // Writes into the cached fields; on a copy of the struct the cache is filled
                    // only on that copy.
                    Parse(this._Value, out this._LanguageCode, out this._CountryCode);
                }
                return this._LanguageCode;
            }
        }

        /// <summary>
        /// Country
        /// </summary>
        public string CountryCode
        {
            get
            {
                if (this._CountryCode == null)
                {
                    Parse(this._Value, out this._LanguageCode, out this._CountryCode);
                }
                return this._CountryCode;
            }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Constructor taking all members
        /// </summary>
        /// <param name="value">value</param>
        public LanguageValue(string value)
        {
            if (value == null)
            {
                // Null is rejected early because Parse calls Split on the value.
                throw new ArgumentNullException("value");
            }

            //Parse will throw if invalid
            Parse(value, out this._LanguageCode, out this._CountryCode);
            // Stored only after Parse succeeds, so an invalid value never creates an instance.
            this._Value = value;
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Override to enable using Language value with dictionaries
        /// </summary>
        /// <returns>hresult of this as integer</returns>
        public override int GetHashCode()
        {
            // A default instance has a null _Value and throws here, so default values must not be
            // used as keys.
            return _Value.GetHashCode();
        }

        /// <summary>
        /// Override to enable using equality testing with dictionaries using Object.Equals (which checks for reference equality)
        /// </summary>
        /// <param name="obj">other object to compare to</param>
        /// <returns>returns true if objects are equal</returns>
        public override bool Equals(Object obj)
        {
            if (obj is LanguageValue)
            {
                LanguageValue otherLanguageValue = (LanguageValue)obj;
                // The comparison is ordinal and case sensitive on the raw string, so "en-US" and
                // "en-us" differ even though the latter fails Parse.
                return _Value == otherLanguageValue._Value;
            }

            return false;
        }

        /// <summary>
        /// Return the string representation of this instance
        /// </summary>
        /// <returns>returns the string representation of this instance</returns>
        public override string ToString()
        {
            return this._Value;
        }

        private static void Parse(string value, out string languageCode, out string countryCode)
        {
            // Any split count other than one or two leaves this true and ends in the exception
            // below, for example "en-US-x".
            bool bIsInvalid = true;
            // The country code is empty, not null, when no dash is present, so the lazy getters do
            // not reparse.
            countryCode = string.Empty;
            string[] values = value.Split('-');

            switch (values.Length)
            {
                case 1:
                    bIsInvalid = false;
                    break;
                case 2:
                    // Only upper case is checked, not length; "en-USA" is accepted, and an empty
                    // part after the dash also passes.
                    if (!values[1].All(char.IsUpper))
                    {
                        throw new ArgumentException(string.Format(FORMAT_ERROR_TEMPLATE, value));
                    }
                    countryCode = values[1];
                    bIsInvalid = false;
                    break;
            }

            // Only lower case is checked, not length; an empty language part such as "-US" passes
            // too.
            if (bIsInvalid || !values[0].All(char.IsLower))
            {
                throw new ArgumentException(string.Format(FORMAT_ERROR_TEMPLATE, value));
            }

            languageCode = values[0];
        }

        public static implicit operator string(LanguageValue languageValue)
        {
            // A default instance converts to null.
            return languageValue._Value;
        }

        public static explicit operator LanguageValue(string value)
        {
            // Throws ArgumentNullException or ArgumentException for null or malformed text.
            return new LanguageValue(value);
        }

        /// <summary>
        /// Equality comparison
        /// </summary>
        /// <param name="left">left hand value to compare</param>
        /// <param name="right">right hand value to compare</param>
        /// <returns>true if left hand value is equal to right hand Value; otherwise false</returns>
        public static bool operator ==(LanguageValue left, LanguageValue right)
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
        public static bool operator !=(LanguageValue left, LanguageValue right)
        {
            return !object.Equals(left, right);
        }

        #endregion Methods
    }
}
