/*
 * A message carrying a ClientInfo. The base constructor validates Source before ClientInfo is
 * assigned.
 */
using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.ClientAnnunciator
{
    [DataContract(Name = "RefreshMessage")]
    [Serializable]
    public class RefreshMessage : Message
    {
        [DataMember(Name = "ClientInfo")]
        public ClientInfo ClientInfo { get; protected set; }

        public RefreshMessage(Type source, ClientInfo clientInfo) : base(source)
        {
            this.ClientInfo = clientInfo;
        }
    }
}
