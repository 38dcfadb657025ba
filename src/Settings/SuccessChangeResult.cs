/*
 * A SuccessResult that also carries the ValueSetState of the change, which
 * SettingsChangeResultEx.IsSucceeded reads back. The state is fixed when the object is built,
 * because its setter is protected.
 */
using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Settings
{
    [DataContract(Name = "SuccessChangeResult"), Serializable()]
    [System.ComponentModel.TypeConverter(typeof(ObjectToStringConverter<SuccessChangeResult, PropertyBuilder<SuccessChangeResult>>))]
    public class SuccessChangeResult : SuccessResult
    {
        [DataMember(Name = "State")]
        public ValueSetState State { get; protected set; }

        public SuccessChangeResult(ValueSetState state) 
        {
            this.State = state;
        }
    }
}
