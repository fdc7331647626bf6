/*
 * Declares a COM store of capability values held as strings. Values are read and written either by
 * name or by integer index, and Count and Clear act on the whole set.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
    [ComVisible(true), Guid("F04A6BD2-AFCE-4CD6-A348-1B70A19909B9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ScanSourceCapabilitiesInterface
    {
        void Clear();
        int Count { get; }
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Contains(string name);
        string GetValue(string name);
        string GetValueAt(int index);
        void SetValue(string name, string value);
        void SetValueAt(int index, string value);
    }
}
