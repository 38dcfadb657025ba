using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// Event type mapped notification data model 
    /// </summary>
    [CollectionDataContract(ItemName = "NotificationData", KeyName = "Key", ValueName = "Value")]
    public class ToastNotificationDataModel : Dictionary<string, string>
    {
    }
}
