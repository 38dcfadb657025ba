namespace Torritix.Enterprise.Client.Framework.Contract.Telemetry
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Derived classes:
    ///             SimpleEvent     Tag-only event with no associated payload
    ///              ScalarEvent    Tag event with a single value payload
    ///              ComplexEvent   Complex event with no XMLtype payload
    ///              FileEvent      Complex event with an file-path payload
    ///              FolderEvent    Complex event with an folder-path payload
    /// </summary>
    [Serializable]
    [DataContract(Name = "Event")]
    [XmlRootAttribute("Event")]
    [XmlIncludeAttribute(typeof(SimpleEvent))]
    [XmlIncludeAttribute(typeof(ComplexEvent))]
    [XmlIncludeAttribute(typeof(ScalarEvent))]
    [XmlIncludeAttribute(typeof(FileEvent))]
    [XmlIncludeAttribute(typeof(FolderEvent))]
    public class Event
    {
        /// <summary>
        /// Protected, so only the derived event types can be created; XmlInclude above lets XML
        /// serialization write them through this base type.
        /// </summary>
        protected Event()
        {
        }
    }
}
