/*
 * A signable message whose Source must be an interface type.
 */
using System;
using System.Linq;
using Torritix.Asimov.FrameworkCore.Security;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.ClientAnnunciator
{
    [DataContract(Name = "Message")]
    [Serializable]
    public class Message : SignableMessage
    {
        [DataMember(Name = "Source")]
        public Type Source { get; protected set; }

        protected Message(Type source)
        {
            // GetInterfaces on an interface lists its inherited interfaces but not itself, so
            // IContract itself is rejected and only interfaces extending it pass.
            if (!source.IsInterface || source.GetInterfaces().All(subItem => subItem != typeof(IContract)))
            {
                throw new ArgumentException("The type is expected to be an interface extending IContract");
            }
            Source = source;
        }
    }
}
