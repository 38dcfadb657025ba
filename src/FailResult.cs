namespace Torritix.Enterprise.Client.Framework.Contract
{
    #region Namespaces

    using Torritix.Asimov.FrameworkCore;
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    #endregion Namespaces

    /// <summary>
    /// Failed result a result that can be sent with a fault message and IFailResultExceptionConverter
    /// implementations, enabling it to be either thrown for a client call or which allows it to be sent back
    /// on bidirectional contracts. For instance the Event service binds to a Service Platform contract method
    /// that calls onto the client proxy instance to retrieve the FailCode value in case this is an unsupported
    /// event monitor name or the synchronization featuure is not available
    /// </summary>
    [Serializable]
    [DataContract(Name = "FailResult")]
    [TypeConverter(typeof(ObjectToStringConverter<FailResult, PropertyBuilder<FailResult>>))]
    public class FailResult : Result
    {
        #region Properties

        /// <summary>
        /// FailCode, when this is used in IFailResultExceptionConverter it allows a host process that only
        /// has access to this metadata and not actual types implementing specific FailResult types enable this
        /// object to be linked in an object relationship provided the Code value for deriving specific
        /// instances.
        /// </summary>
        [DataMember(Name = "Code")]
        public FailCode Code { get; protected set; }

        /// <summary>
        /// Details for why the operation failed
        /// </summary>
        [DataMember(Name = "Reason")]
        public DisplayableValue<string> Reason { get; protected set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="code">code defining the failure</param>
        /// <param name="reason">failure details</param>
        public FailResult(FailCode code, DisplayableValue<string> reason)
        {
            // The reason is stored as given and may differ from the code's own description.
            this.Code = code;
            this.Reason = reason;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="code">code defining the failure</param>
        public FailResult(FailCode code)
        {
            this.Code = code;
            // The reason is taken from the FailCode description, and Localized gets the same text,
            // so both show the same string.
            this.Reason = new DisplayableValue<string>(EnumEx<FailCode>.GetDescription(code));
        }

        #endregion Constructors
    }
}
