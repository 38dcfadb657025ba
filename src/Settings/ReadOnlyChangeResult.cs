/*
 * A Result with no data, built by SettingsChangeResult.ReadOnly. The SettingsChangeResultEx checks
 * treat it as neither success, failure nor cancellation.
 */
using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Settings
{
    [DataContract(Name = "ReadOnlyChangeResult"), Serializable()]
    [System.ComponentModel.TypeConverter(typeof(ObjectToStringConverter<ReadOnlyChangeResult, PropertyBuilder<ReadOnlyChangeResult>>))]
    public class ReadOnlyChangeResult : Result
    {
    }
}
