/*
 * Adds a GetDescription extension for enum values that returns the text of the first
 * DescriptionAttribute on the value's field, or the value's name when the field declares none.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Torritix.Enterprise.Client.Framework.Contract.ProximitySensor
{
    public static class EnumExtension
    {
        public static string GetDescription(this Enum enumValue)
        {
            DescriptionAttribute[] attributes = (DescriptionAttribute[])enumValue.GetType().GetField(enumValue.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);

            if (attributes.Length == 0)
            {
                return enumValue.ToString();
            }

            return attributes[0].Description;
        }
    }
}
