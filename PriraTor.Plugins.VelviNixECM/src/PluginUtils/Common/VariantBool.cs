using System;
namespace PriraTor.PluginUtils.Common
{
    /// <summary>
    /// Provides conversions to and from the variant const bool and .NET boolean
    /// </summary>
    /// <remarks>
    /// The Variant bool is an int16, where -1 = TRUE and 0 = FALSE.
    /// This means that a simple cast of an int16 to a bool will fail. You must use
    /// this class to perform the conversion.
    /// </remarks>
    public static class VariantBool 
    {
        /// <summary>
        /// Convert the supplied value to a bool
        /// </summary>
        /// <param name="short_value">value to convert</param>
        /// <returns>converted value</returns>
        /// <exception>Doesn't throw, but will provide spurious results for non-VARIANT_BOOL compliant int16 values.</exception>
        public static bool ToBool( Int16 short_value)
        {
            // Any nonzero value counts as true, not only -1.
            return short_value != 0;
        }


        /// <summary>
        /// Convert the supplied bool to an int16
        /// </summary>
        /// <param name="bool_value">value to convert</param>
        /// <returns>converted value</returns>
        public static Int16 ToVariantBool(bool bool_value )
        {
            // -1 has all bits set, the form COM expects for true.
            return (Int16)(bool_value ? -1 : 0);
        }

     
    }
}
