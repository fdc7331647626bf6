/*
 * Reads an enum value's DisplayAttribute name or description, found via the member named by its
 * ToString, yielding null without the attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace PriraTor.Connectors.Microsoft.OneDrive.Utils.Extensions
{
    public static class EnumExtensions
    {
        public static string GetDisplayName(this Enum enumValue)
        {
            // First throws when no member matches, as with undefined numeric values.
            return enumValue.GetType()
                .GetMember(enumValue.ToString())?.First()
                ?.GetCustomAttribute<DisplayAttribute>()
                ?.GetName();
        }

        public static string GetDisplayDescription(this Enum enumValue)
        {
            return enumValue.GetType()
                .GetMember(enumValue.ToString())?.First()
                ?.GetCustomAttribute<DisplayAttribute>()
                ?.GetDescription();
        }
    }
}
