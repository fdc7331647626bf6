using System;

namespace PriraTor.Primitives.Extensions
{
    /// <summary>
    /// Extension methods for flag enum values stored as numbers.
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// Returns true if every bit of the flag is set in the value, e.g. a recognition character set
        /// stored as an int tested against one of its enum flags. A flag of 0 is always set.
        /// </summary>
        /// <typeparam name="TEnum">The flag enum type.</typeparam>
        /// <param name="value">The stored flags.</param>
        /// <param name="flag">The flag, or combination of flags, to test.</param>
        public static bool IsEnumFlagSet<TEnum>(this int value, TEnum flag) where TEnum : struct, Enum
        {
            var flag_value = Convert.ToInt64(flag);

            return (value & flag_value) == flag_value;
        }
    }
}
