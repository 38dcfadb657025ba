/*
 * A Result with no data that marks a cancelled settings change. SettingsChangeResultEx.IsCancelled
 * detects it by its type.
 */
using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Settings
{
    [DataContract(Name = "CancelChangeResult"), Serializable()]
    [System.ComponentModel.TypeConverter(typeof(ObjectToStringConverter<CancelChangeResult, PropertyBuilder<CancelChangeResult>>))]
    public class CancelChangeResult : Result
    {
    }
}
