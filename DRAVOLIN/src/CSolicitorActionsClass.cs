/*
 * Wraps a COM collection of CAction objects behind several interfaces at once. Count and Item give
 * indexed reads, GetEnumerator supports foreach, IObjectSafety handles safety-option negotiation,
 * and OpenCursor, MoveNext and CloseCursor allow cursor-style reading. Every member is an extern
 * InternalCall, so the runtime forwards each call to the COM object created from the class's
 * CLSID. The cursor methods take no arguments and return nothing, so any current-position state
 * lives inside the COM object.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.InteropServices.CustomMarshalers;
    using System.Runtime.CompilerServices;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.Versioning;
    using System.Security;
    using System.Security.Permissions;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so callers reach the members
    /// through the five listed interfaces.
    /// </summary>
    [Guid("F17117A9-4B9D-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CSolicitorActionsClass : _CSolicitorActions, CSolicitorActions, IBBUICollection, IObjectSafety, IBBDataObjectCursor, IEnumerable
    {
        /// <summary>
        /// Missing7 through Missing21 are all restricted (TypeLibFunc 1) and use PreserveSig, so
        /// their HRESULTs raise no exception and, with void returns, are never seen by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60010000)]
        public virtual extern void Missing7();
        [DispId(0x60010001), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60010002)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60010003)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60010004), TypeLibFunc((short) 1)]
        public virtual extern void Missing11();
        [DispId(0x60010005), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60010006), TypeLibFunc((short) 1)]
        public virtual extern void Missing13();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60010007)]
        public virtual extern void Missing14();
        [TypeLibFunc((short) 1), DispId(0x60010008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60010009)]
        public virtual extern void Missing16();
        [TypeLibFunc((short) 1), DispId(0x6001000A), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing17();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6001000B)]
        public virtual extern void Missing18();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x6001000C)]
        public virtual extern void Missing19();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6001000D)]
        public virtual extern void Missing20();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x6001000E)]
        public virtual extern void Missing21();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        public virtual extern int Count();
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound code can index the collection
        /// directly; vIndex is marshaled as a VARIANT, and the result comes back as a CAction
        /// interface.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CAction Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the standard new-enum ID, and TypeLibFunc 0x40 hides the member. The custom
        /// marshaler adapts the COM IEnumVARIANT to an IEnumerator for foreach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc((short) 0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// This explicit IBBUICollection version carries the same marshaling, so enumeration
        /// behaves the same when the object is held through that interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall)]
        extern IEnumerator IBBUICollection.GetEnumerator();
        /// <summary>
        /// IObjectSafety getter: it reports the supported and the currently enabled option bit
        /// masks through its two by-reference int arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        /// <summary>
        /// IObjectSafety setter: only the bits set in dwOptionsSetMask are changed, each taking its
        /// value from the same bit of dwEnabledOptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        /// <summary>
        /// OpenCursor, MoveNext and CloseCursor come from IBBDataObjectCursor and have neither
        /// parameters nor results, so the cursor position is held by the COM object and not passed
        /// through these signatures.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenCursor();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseCursor();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveNext();
    }
}
