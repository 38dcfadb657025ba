/*
 * Holds settings item metadata in which every field is an Optional, so each field can be left
 * unset instead of taking a value such as false or null. Values come only through the constructor
 * or a subclass, because all setters are protected.
 */
using System;
using System.Runtime.Serialization;
using Torritix.Asimov.FrameworkCore;

namespace Torritix.Enterprise.Client.Framework.Contract.Settings
{
    [DataContract(Name = "SettingsItemMetadata"), Serializable]
    public class SettingsBaseItemMetadata
    {
        [DataMember(Name = "Description")]
        public Optional<string> Description { get; protected set; }
        [DataMember(Name = "SupportedValues")]
        public Optional<string[]> SupportedValues { get; protected set; }
        [DataMember(Name = "IsReadOnly")]
        public Optional<bool> IsReadOnly { get; protected set; }
        [DataMember(Name = "IsInternal")]
        public Optional<bool> IsInternal { get; protected set; }
        [DataMember(Name = "IsLocked")]
        public Optional<bool> IsLocked { get; protected set; }

        /// <summary>
        /// An omitted argument defaults to new Optional&lt;T&gt;(), which is the struct's default
        /// value. All five arguments are stored as given.
        /// </summary>
        public SettingsBaseItemMetadata(Optional<string> description = new Optional<string>(), Optional<string[]> supportedValues = new Optional<string[]>(), Optional<bool> isReadOnly = new Optional<bool>(), Optional<bool> isInternal = new Optional<bool>(), Optional<bool> isLocked = new Optional<bool>())
        {
            this.Description = description;
            this.SupportedValues = supportedValues;
            this.IsReadOnly = isReadOnly;
            this.IsInternal = isInternal;
            this.IsLocked = isLocked;
        }
    }
}
