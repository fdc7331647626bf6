/*
 * Converts between enum values and the strings in their EnumMember attributes, reading each
 * member's field by reflection.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.iManageWork.Library
{
    public static class EnumUtil
    {
        public static string ToEnumString<T>(T? type) where T : struct
        {
            if (type != null)
            {
                var enumType = typeof(T);
                var enumName = Enum.GetName(enumType, type);

                // Single throws unless the field has exactly one EnumMember attribute, and an
                // undefined value gives a null name, which GetField rejects.
                return (enumType.GetField(enumName).GetCustomAttributes(typeof(EnumMemberAttribute), true) as EnumMemberAttribute[]).Single().Value;
            }
            return null;
        }

        public static Nullable<T> ToNullableEnum<T>(string str) where T : struct
        {
            var enumType = typeof(T);

            var enumNames = Enum.GetNames(enumType);

            // Returns the first member, in declaration order, whose attribute value equals str, or
            // null if none does; every member checked up to that point also needs exactly one
            // attribute.
            foreach (var enumName in enumNames)
            {
                var stringValue = (enumType.GetField(enumName).GetCustomAttributes(typeof(EnumMemberAttribute), true) as EnumMemberAttribute[]).Single().Value;

                if (stringValue == str)
                {
                    return (T)Enum.Parse(enumType, enumName);
                }
            }
            return null;
        }
    }
}
