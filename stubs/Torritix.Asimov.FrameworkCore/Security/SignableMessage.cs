// Stand-in for Torritix.Asimov.FrameworkCore.Security.SignableMessage, the maker's framework type, which no registry serves.
// The contract library calls none of its members; it is a plain data contract base class.
namespace Torritix.Asimov.FrameworkCore.Security
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Name = "SignableMessage")]
    [Serializable]
    public class SignableMessage
    {
    }
}
