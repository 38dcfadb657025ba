/*
 * Carries a connection's public key as a data contract member. The key is set through the
 * constructor or by derived classes.
 */
using System;
using Torritix.Asimov.FrameworkCore.Security;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.ClientAnnunciator
{
    [DataContract(Name = "ClientDescriptor")]
    [Serializable]
    public class ConnectionContext
    {
        [DataMember(Name = "PublicKey")]
        public PublicKey PublicKey { get; protected set; }

        public ConnectionContext(PublicKey publicKey)
        {
            PublicKey = publicKey;
        }
    }
}
