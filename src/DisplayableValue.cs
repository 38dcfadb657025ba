namespace Torritix.Enterprise.Client.Framework.Contract
{
    #region Namespaces

    using Torritix.Asimov.FrameworkCore;
    using System;
    using System.Runtime.Serialization;

    #endregion Namespaces

    /// <summary>
    /// Each instance of this struct contains an Invariant value (not localized) which is the actual value you
    /// want to monitor. It also contains a Localized value which is the value represented in the current
    /// locale of the system - The actual value monitored is the Invariant value. Localized values are value for
    /// display purposes
    /// </summary>
    [Serializable]
    [DataContract(Name = "DisplayableValue")]
    public struct DisplayableValue<T>
    {
        #region Fields

        private T _Invariant;
        private string _Localized;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets the Invariant value
        /// </summary>
        [DataMember(Name = "Invariant")]
        public T Invariant
        {
            get
            {
                return _Invariant;
            }
            private set
            {
                _Invariant = value;
            }
        }

        /// <summary>
        /// Gets the Localized value
        /// </summary>
        [DataMember(Name = "Localized")]
        public string Localized
        {
            get
            {
                return _Localized;
            }
            private set
            {
                _Localized = value;
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Constructor - Takes the Invariant value. The Localized value will be set to the value of the
        /// Invariant value with calling ToString on it. This is used mainly for Numeric based types.
        /// </summary>
        /// <param name="invariant">Invariant value</param>
        public DisplayableValue(T invariant)
        {
            // A null invariant throws here when T is a reference type; use the two argument
            // constructor for null values.
            this._Invariant = invariant;
            // ToString uses the current culture for types that format by culture, so the same
            // number can yield different Localized text on different machines.
            this._Localized = invariant.ToString();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="invariant">Invariant value</param>
        /// <param name="localized">Localized value</param>
        public DisplayableValue(T invariant, string localized)
        {
            this._Invariant = invariant;
            this._Localized = localized;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Override of GetHashCode so dictionary lookups work correctly
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Both fields go into the hash, matching Equals, so equal instances always hash alike.
            return ObjectEx.CombineHashCode(this._Invariant, this._Localized);
        }

        /// <summary>
        /// Check if two instance are equal
        /// </summary>
        /// <param name="obj">Object to check for equality with this instance</param>
        /// <returns>true if equal; otherwise false</returns>
        public override bool Equals(object obj)
        {
            bool bEqual = false;

            if (obj is DisplayableValue<T>)
            {
                DisplayableValue<T> other = (DisplayableValue<T>)obj;

                // Both the invariant and the localized text must match, so 5 with "5" differs from
                // 5 with "5.0".
                bEqual = object.Equals(this._Invariant, other._Invariant) && object.Equals(this._Localized, other._Localized);
            }

            return bEqual;
        }

        /// <summary>
        /// Get a string representation of this instance
        /// </summary>
        /// <returns>string representation of this instance</returns>
        public override string ToString()
        {
            // Null fields print as "null", for example a null invariant with text "x" gives "null
            // (x)".
            string invariant = (object.ReferenceEquals(this._Invariant, null)) ? "null" : this._Invariant.ToString();
            string locale = this._Localized ?? "null";

            return invariant + " (" + locale + ")";
        }

        /// <summary>
        /// Check if two DisplayableValue instances are equal 
        /// </summary>
        /// <param name="left">left hand instance on operation</param>
        /// <param name="right">right hand instance on operation</param>
        /// <returns>true if the two instances are equal; otherwise false</returns>
        public static bool operator ==(DisplayableValue<T> left, DisplayableValue<T> right)
        {
            // object.Equals boxes both sides and ends in the Equals override above; a default
            // instance equals another default instance.
            return object.Equals(left, right);
        }

        /// <summary>
        /// Check if two DisplayableValue instances are not equal 
        /// </summary>
        /// <param name="left">left hand instance on operation</param>
        /// <param name="right">right hand instance on operation</param>
        /// <returns>true if the two instances are not equal; otherwise false</returns>
        public static bool operator !=(DisplayableValue<T> left, DisplayableValue<T> right)
        {
            return !object.Equals(left, right);
        }

        #endregion Methods
    }
}
