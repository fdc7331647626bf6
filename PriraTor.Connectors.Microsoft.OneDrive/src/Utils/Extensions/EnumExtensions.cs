/*
 * Reads the name or description from the DisplayAttribute on an enum value's declaration through
 * reflection. Each method returns null when that attribute is absent.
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
            // GetMember finds the member named by the value's ToString text, so the attribute
            // comes from that member's declaration.
            return enumValue.GetType()?
                .GetMember(enumValue.ToString())?
                .First()?
                .GetCustomAttribute<DisplayAttribute>()?
                .GetName();
        }

        public static string GetDisplayDescription(this Enum enumValue)
        {
            return enumValue.GetType()?
                .GetMember(enumValue.ToString())?
                .First()?
                .GetCustomAttribute<DisplayAttribute>()?
                .GetDescription();
        }
    }
}
