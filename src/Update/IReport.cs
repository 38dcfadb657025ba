/*
 * Internal data-contract enums for log and package formats, serialized by EnumMember strings that
 * match the member names.
 */
using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Update
{
    [Serializable]
    [DataContract(Name = "LogFormat")]
    internal enum LogFormat
    {
        [EnumMember(Value = "Xml")] Xml
    }

    [Serializable]
    [DataContract(Name = "PackageType")]
    internal enum PackageType
    {
        [EnumMember(Value = "Plain")] Plain,
        [EnumMember(Value = "Zipped")] Zipped
    }
}
