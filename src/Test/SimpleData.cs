namespace Torritix.Enterprise.Client.Framework.Contract.Test
{
    #region Namespaces

    using System;
    using System.Runtime.Serialization;

    #endregion Namespaces

    /// <summary>
    /// Client data used to send over the contract pipe
    /// </summary>
    [Serializable]
    [DataContract(Name = "SimpleData")]
    internal class SimpleData
    {
        #region Properties

        /// <summary>
        /// Int Value
        /// </summary>
        [DataMember(Name = "IntValue")]
        public int IntValue { get; protected set; }

        /// <summary>
        /// Double Value
        /// </summary>
        [DataMember(Name = "DoubleValue")]
        public Double DoubleValue { get; protected set; }

        /// <summary>
        /// String Value
        /// </summary>
        [DataMember(Name = "StringValue")]
        public string StringValue { get; protected set; }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Client data used to send over the contract pipe
        /// </summary>
        public SimpleData(int intValue,
            Double doubleValue,
            string stringValue)
        {
            // Values are stored as given; a null string is allowed.
            this.IntValue = intValue;
            this.DoubleValue = doubleValue;
            // Setters are protected so only derived test data such as ExtendedData can change them
            // after construction.
            this.StringValue = stringValue;
        }

        #endregion Constructor
    }
}
