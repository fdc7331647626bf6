/*
 * Exposes a string-keyed map of strings to COM clients through an IUnknown vtable, so the order of
 * the members here fixes the slot that each client calls.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.Interop
{
    [ComVisible(true),
    Guid("9B434A76-098D-462C-8D04-CE3B23ACDDFC"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface StringDictionaryInterface
    {
        string this[string key] { get; }
        void Add(string key, string value);
        /// <summary>
        /// VariantBool makes Remove and ContainsKey return a 16-bit VARIANT_BOOL, where true is -1
        /// and false is 0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Remove(string key);
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ContainsKey(string property_name);
        string[] Keys();
        string[] Values();
        int Count { get; }
        void Clear();
    }
}
