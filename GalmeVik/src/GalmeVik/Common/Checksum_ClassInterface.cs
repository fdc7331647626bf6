/*
 * A COM contract for computing and checking check characters under a
 * ZenviVia.ChecksumValidationTypes scheme, with a modulo number and a weighting mask.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true)]
    [Guid("4BE5F656-E41C-4C41-90E2-1738D1A92697")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface Checksum_ClassInterface
    {
        /// <summary>
        /// Returns a single Char, so each scheme handled here yields one check character.
        /// </summary>
        Char GetChecksum(ZenviVia.ChecksumValidationTypes validation_type, string input_value, int modulo_number, string modulo_weighting_mask);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        Boolean IsChecksumValid(ZenviVia.ChecksumValidationTypes validation_type, string input_value, int modulo_number, string modulo_weighting_mask);
        /// <summary>
        /// Unlike the two calls above, this one takes the modulo as a string and adds a
        /// ModuloMode_Enum mode.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        Boolean ValueRequiresChecksumValidation(ZenviVia.ChecksumValidationTypes validation_type, string input_value, string modulo_value, string modulo_weighting_mask, ModuloMode_Enum mode);
    }
}
