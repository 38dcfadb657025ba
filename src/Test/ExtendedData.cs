namespace Torritix.Enterprise.Client.Framework.Contract.Test
{
    #region Namespaces

    using System;
    using System.Runtime.Serialization;

    #endregion Namespaces

    /// <summary>
    /// Extended data used in send event testing
    /// </summary>
    [Serializable]
    [DataContract(Name = "ExtendedData")]
    internal class ExtendedData: SimpleData
    {
        #region Properties

        /// <summary>
        /// Char Value
        /// </summary>
        [DataMember(Name = "CharValue")]
        public char CharValue { get; protected set; }

        /// <summary>
        /// Bool Value
        /// </summary>
        [DataMember(Name = "BoolValue")]
        public bool BoolValue { get; protected set; }

        /// <summary>
        /// DateTime Value
        /// </summary>
        [DataMember(Name = "DateTimeValue")]
        public DateTime DateTimeValue { get; protected set; }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Client data used to send over the contract pipe
        /// </summary>
        /// <param name="charValue">CharValue</param>
        /// <param name="boolValue">BoolValue</param>
        /// <param name="dateTimeValue">DateTimeValue</param>
        /// <param name="intValue">Int value</param>
        /// <param name="doubleValue">Double value</param>
        /// <param name="stringValue">String value</param>
        public ExtendedData(char charValue,
            bool boolValue,
            DateTime dateTimeValue,
            int intValue,
            Double doubleValue,
            string stringValue)
            : base(intValue, doubleValue, stringValue)
        {
            // The base constructor has already set the simple values before these are assigned.
            this.CharValue = charValue;
            this.BoolValue = boolValue;
            // The value is stored without any conversion to UTC, keeping its Kind as given.
            this.DateTimeValue = dateTimeValue;
        }

        #endregion Constructor
    }
}
