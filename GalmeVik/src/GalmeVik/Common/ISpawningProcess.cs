/*
 * Declares a single COM method, Execute, whose only output is a flag marshalled as a VARIANT_BOOL.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("C074E464-294C-4A0C-9479-57C8678F021E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISpawningProcess
    {
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Execute();
    }
}
