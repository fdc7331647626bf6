/*
 * Exposes two shared settings through a vtable-only COM interface: a getter returning a
 * Core_Class, and a flag that crosses COM as a VARIANT_BOOL.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Windows.Forms;


using ZenviVia;


namespace GalmeVik.Common
{
    [ComVisible(true), Guid("0F440856-C2DA-4485-8C35-F329B7F28B3F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGlobals
    {
        Core_Class GetUnlockedSettingsCoreClass();

        /// <summary>
        /// Both accessors carry the VariantBool marking, so reads and writes use the same 16-bit
        /// COM boolean.
        /// </summary>
        bool ProcessingBatchHeader { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }

    }
}
