/*
 * A message carrying changed settings entries. The serialized field keeps exactly the list passed
 * in, without copying it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.ClientAnnunciator
{
    [DataContract(Name = "SettingsChangedMessage")]
    [Serializable]
    public class SettingsChangedMessage : Message
    {
        [DataMember(Name = "ChangedSettingsList")]
        readonly List<ChangedSettings> _ChangedSettingsList;

        /// <summary>
        /// Get the setting changed property of Client Settings
        /// </summary>
        public IReadOnlyList<ChangedSettings> ChangedSettingsList
        {
            // Wraps rather than copies, so a list mutated after construction changes what readers
            // see. A null constructor argument makes this getter throw.
            get { return _ChangedSettingsList.AsReadOnly(); }
        }

        public SettingsChangedMessage(Type source, List<ChangedSettings> changedSettingsList) : base(source)
        {
            _ChangedSettingsList = changedSettingsList;
        }
    }
}
