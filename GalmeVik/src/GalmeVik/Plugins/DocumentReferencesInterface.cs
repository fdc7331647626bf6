/*
 * Gives COM clients a list-style collection of PluginDocumentReference values, with indexed
 * insert, removal and lookup, access to the first and last items, and a count; items are added by
 * ref.
 */
using GalmeVik.Common;
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Plugins
{
    [Guid("58D9C975-A23F-4A4F-AF62-5889BCD49EFA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface DocumentReferencesInterface
    {
        void Insert(int index, ref PluginDocumentReference item);
        void RemoveAt(int index);
        PluginDocumentReference ItemAt(int index);
        PluginDocumentReference FirstOrDefault();
        PluginDocumentReference LastOrDefault();
        void Add(ref PluginDocumentReference item);
        void Clear();
        int Count { get; }
    }
}
