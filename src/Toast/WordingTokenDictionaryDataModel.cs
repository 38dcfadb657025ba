using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// Token key mapped notification data model 
    /// </summary>
    [CollectionDataContract(ItemName = "WordingTokenDictionary", KeyName = "Key", ValueName = "Value")]
    public class WordingTokenDictionaryDataModel : Dictionary<string, string>
    {
    }
}
