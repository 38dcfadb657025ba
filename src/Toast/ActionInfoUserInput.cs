/*
 * String-to-string dictionary serialized by data contract as UserInput items, each holding Key and
 * Value.
 */
namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    using System.Collections.Generic;
    using Torritix.Enterprise.Client.Framework;
    using System.Runtime.Serialization;

    [CollectionDataContract(ItemName = "UserInput", KeyName = "Key", ValueName = "Value")]
    public class ActionInfoUserInput : Dictionary<string, string>
    {
    }
}
