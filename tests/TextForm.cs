using System;
using System.ComponentModel;

namespace Torritix.Enterprise.Client.Framework.Contract.Tests
{
    /// <summary>
    /// The text form a host writes to its logs, through the type's own TypeConverter.
    /// </summary>
    internal static class TextForm
    {
        public static string Of(object value) => TypeDescriptor.GetConverter(value).ConvertToString(value);

        public static string Lines(params string[] lines) => string.Join(Environment.NewLine, lines) + Environment.NewLine;
    }
}
