/*
 * Exposes checksum calculation and validation to COM callers by forwarding each call to
 * ChecksumUtil. It keeps no state: each method converts its COM enum arguments to the matching
 * PriraTor.Models or ModuloModes type by numeric value and returns ChecksumUtil's result
 * unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    /// <summary>
    /// COM face of ChecksumUtil; the ZenviVia checksum types carry the same values as the
    /// PriraTor.Models ones.
    /// </summary>
    [Guid("1D0B5E0F-6B4C-4C8E-9C53-3F0D6F1B7A21")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class Checksum_Class : Checksum_ClassInterface
    {
        public char GetChecksum(ZenviVia.ChecksumValidationTypes validation_type, string input_value, int modulo_number, string modulo_weighting_mask)
        {
            return ChecksumUtil.GetChecksum((PriraTor.Models.ChecksumValidationTypes)validation_type, input_value, modulo_number, modulo_weighting_mask);
        }

        public bool IsChecksumValid(ZenviVia.ChecksumValidationTypes validation_type, string input_value, int modulo_number, string modulo_weighting_mask)
        {
            return ChecksumUtil.IsChecksumValid((PriraTor.Models.ChecksumValidationTypes)validation_type, input_value, modulo_number, modulo_weighting_mask);
        }

        public bool ValueRequiresChecksumValidation(ZenviVia.ChecksumValidationTypes validation_type, string input_value, string modulo_value, string modulo_weighting_mask, ModuloMode_Enum mode)
        {
            // Unlike the other two methods, this one takes the modulo value as a string, and the
            // mode is converted by numeric value as well.
            return ChecksumUtil.ValueRequiresChecksumValidation((PriraTor.Models.ChecksumValidationTypes)validation_type, input_value, modulo_value, modulo_weighting_mask, (ModuloModes)mode);
        }
    }
}
