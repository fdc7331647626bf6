using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

// Written from its callers (DefaultKfiBrowse): an enum member's [Description] text, which the
// KFI field settings list and store, and the member that a stored description names.
namespace PriraTor.Connectors.IxlevanAuthority.Utils
{
    internal static class EnumExtensions
    {
        /// <summary>The member's [Description], or its name when it has none.</summary>
        public static string GetDescription(this Enum value)
        {
            var member = value.GetType().GetMember(value.ToString()).FirstOrDefault();
            return member?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();
        }

        /// <summary>The member whose description (or name) is the text; the enum's default for other text.</summary>
        public static T GetValue<T>(this string description) where T : struct, Enum
        {
            foreach (T item in Enum.GetValues(typeof(T)))
            {
                if (string.Equals(item.GetDescription(), description, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(item.ToString(), description, StringComparison.OrdinalIgnoreCase))
                {
                    return item;
                }
            }
            return default(T);
        }
    }
}
