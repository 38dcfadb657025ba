namespace Torritix.Enterprise.Client.Framework.Contract.Telemetry
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Standard KeyValuePair issues an XSI Nil attribute when serializing its value.
    /// This is used to avoid that however it's a very limited class
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "KeyValuePair")]
    public struct SerializableKeyValuePair<K, V>
    {
        /// <summary>
        /// Key property
        /// </summary>
        public K Key { get; set; }

        /// <summary>
        /// Value property
        /// </summary>
        public V Value { get; set; }

        /// <summary>
        /// Constructor for SerializableKeyValuePair
        /// </summary>
        /// <param name="Key">key</param>
        /// <param name="Value">value</param>
        public SerializableKeyValuePair(K Key, V Value)
        {
            // Parameters shadow the property names, so this prefix is needed to assign the
            // properties.
            this.Key = Key;
            // Has public setters, so XML serialization writes both Key and Value as elements.
            this.Value = Value;
        }
    }
}
