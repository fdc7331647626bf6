/*
 * Declares one COM method that takes key codes by reference and reports its result as a
 * VARIANT_BOOL.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("19650DC3-9DFD-4BF2-A527-EAEDE7FB1840"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IKeyboardInput
    {
        /// <summary>
        /// By default a ref int array crosses COM as a SAFEARRAY passed both in and out.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool SendKeyboardInput(ref int[] keycodes);
    }
}
