namespace Torritix.Enterprise.Client.Framework.Contract
{
    #region Namespaces

    using System;
    using System.Runtime.Serialization;

    #endregion Namespaces

    /// <summary>
    /// Client information object
    /// </summary>
    [Serializable]
    [DataContract(Name = "ClientInfo")]
    public class ClientInfo
    {
        #region Properties

        /// <summary>
        /// Client name
        /// </summary>
        [DataMember(Name = "Name")]
        public string Name { get; protected set; }

        /// <summary>
        /// Client version
        /// </summary>
        [DataMember(Name = "Version")]
        public Version Version { get; protected set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// V1 Constructor
        /// </summary>
        /// <param name="name">client name</param>
        /// <param name="version">client version</param>
        public ClientInfo(string name, Version version)
        {
            // The values are stored as given, so a null name or version passes through and is
            // serialized as such.
            this.Name = name;
            // Properties have protected setters, so after construction only derived classes can
            // change them.
            this.Version = version;
        }

        #endregion Constructors
    }
}
