// Written from its callers (the SharePoint 2013 and 2016 connectors, 086 and 087): an enum member's text (its
// Description attribute, else its name) and the member for a text (EnumUtil.TryGetValue, text.TryGetValue(out
// member), member.GetDescription()). It stands in the connector's own namespace, which all its files are in.
using System;
using System.ComponentModel;
using System.Linq;

#if SHAREPOINT2016
namespace PriraTor.Connectors.SharePoint2016
#else
namespace PriraTor.Connectors.SharePoint2013
#endif
{
    public static class EnumUtil
    {
        /// <summary>The member whose text equals description, ignoring case; default(T) and false when none does.</summary>
        public static bool TryGetValue<T>(this string description, out T value_out)
        {
            foreach (T value in Enum.GetValues(typeof(T)))
            {
                if (string.Equals(GetDescription((Enum)(object)value), description, StringComparison.CurrentCultureIgnoreCase))
                {
                    value_out = value;
                    return true;
                }
            }
            value_out = default(T);
            return false;
        }

        public static string GetDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = field?.GetCustomAttributes(typeof(DescriptionAttribute), false).OfType<DescriptionAttribute>().FirstOrDefault();
            return attribute?.Description ?? value.ToString();
        }
    }
}
