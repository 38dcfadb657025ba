/*
 * Holds a record of one setting's change, pairing its SettingsName with the value before and
 * after. ChangedMetadata carries SettingsItemMetadata values and ChangedSettings carries untyped
 * objects. Every setter is protected, so values come only from the constructors or from
 * subclasses.
 */
using System;
using System.Runtime.Serialization;
using Torritix.Enterprise.Client.Framework.Contract.Settings;

namespace Torritix.Enterprise.Client.Framework.Contract.ClientAnnunciator
{
    /// <summary>
    /// Has a wire name of its own, apart from the MetadataChangedMessage that carries it, so a
    /// serializer can know both types.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ChangedMetadata")]
    public class ChangedMetadata
    {
        [DataMember(Name = "Name")]
        public SettingsName Name { get; protected set; }

        [DataMember(Name = "ValueFrom")]
        public SettingsItemMetadata ValueFrom { get; protected set; }

        [DataMember(Name = "ValueTo")]
        public SettingsItemMetadata ValueTo { get; protected set; }

        public ChangedMetadata(SettingsName name, SettingsItemMetadata valueFrom, SettingsItemMetadata valueTo)
        {
            Name = name;
            ValueFrom = valueFrom;
            ValueTo = valueTo;
        }
    }

    [Serializable]
    [DataContract(Name = "ChangedSettings")]
    public class ChangedSettings
    {
        [DataMember(Name = "Name")]
        public SettingsName Name { get; protected set; }

        /// <summary>
        /// ValueFrom and ValueTo are typed as object. A DataContractSerializer can therefore write
        /// or read them only when each runtime type is a primitive it already knows or has been
        /// registered as a known type.
        /// </summary>
        [DataMember(Name = "ValueFrom")]
        public object ValueFrom { get; protected set; }

        [DataMember(Name = "ValueTo")]
        public object ValueTo { get; protected set; }

        public ChangedSettings(SettingsName name, object valueFrom, object valueTo)
        {
            Name = name;
            ValueFrom = valueFrom;
            ValueTo = valueTo;
        }
    }

}
