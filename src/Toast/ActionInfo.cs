namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    using System;
    using Torritix.Enterprise.Client.Framework;
    using System.Runtime.Serialization;

    /// <summary>
    /// Serializable class for passing information about a toast notification
    /// action back to the Framework Service.
    /// </summary>
    [DataContract(Name = "ActionInfo")]
    [Serializable]
    public class ActionInfo
    {
        /// <summary>
        /// Gets or sets the id of a previously displayed toast notification.
        /// </summary>
        [DataMember(Name = "ToastId")]
        public Guid ToastId { get; protected set; }

        /// <summary>
        /// Gets or sets the friendly name of the client plugin the toast
        /// notification was translated to.
        /// </summary>
        [DataMember(Name = "FriendlyName")]
        public string FriendlyName { get; protected set; }

        /// <summary>
        /// Gets or sets the contract name of the client plugin the toast
        /// notification was translated to.
        /// </summary>
        [DataMember(Name = "ContractName")]
        public string ContractName { get; protected set; }

        /// <summary>
        /// Gets or sets the action taken by the consumer.
        /// </summary>
        [DataMember(Name = "Action")]
        public string Action { get; protected set; }

        /// <summary>
        /// Gets or sets a dictionary storing key-value pairs
        /// which represent user inputs.
        /// </summary>
        [DataMember(Name = "UserInput")]
        public ActionInfoUserInput UserInput { get; protected set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActionInfo"/> class.
        /// </summary>
        /// <param name="toastId">The id of the toast the notification was set with.</param>
        /// <param name="friendlyName">The friendly name of the plugin for which should receive the notification.</param>
        /// <param name="contractName">The contract name of the the plugin for which should receive the notification.</param>
        /// <param name="action">The user's response to the toast.</param>
        /// <param name="userInput">Dictionary of key-value pairs containing user's response.</param>
        public ActionInfo(Guid toastId, string friendlyName, string contractName, string action, ActionInfoUserInput userInput)
        {
            // Values are stored as received with no validation; UserInput may be null when the
            // action carried no inputs.
            ToastId = toastId;
            FriendlyName = friendlyName;
            ContractName = contractName;
            Action = action;
            UserInput = userInput;
        }
    }
}
