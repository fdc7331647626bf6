/*
 * Wraps a creatable COM collection whose items are CGLDistribution objects, with every member an
 * extern call into the COM object. Init receives a session context and an EGLDistTypes value. Item
 * and Count read the collection, and GetEnumerator lets C# foreach walk it through a custom
 * marshaler. CloseDown and the IObjectSafety pair complete the surface.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Reflection;

namespace DRAVOLIN
{
    /// <summary>
    /// DefaultMember("Item"), together with DispId 0 on Item, makes Item the default member.
    /// Late-bound callers can therefore index the collection without naming Item.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7AF29CD0-5976-11D2-BC58-00E0290E1343")]
    [DefaultMember("Item")]
    public class CGLDistributionsClass : _CGLDistributions, CGLDistributions, IObjectSafety, IEnumerable
    {
        /// <summary>
        /// These six restricted, PreserveSig members mirror those on the form class and are hidden
        /// from scripting callers.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        /// <summary>
        /// vIndex is marshalled as a VARIANT, so a number or a string can be passed. The COM object
        /// decides which index values it accepts and what it does with the rest.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern CGLDistribution Item([In] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Count is a method here, not a property, so callers must write Count().
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler wraps the returned
        /// enumerator as an IEnumerator, and FHidden keeps it out of type-library browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Both arguments are passed by ref, so the COM side may write back to the caller's session
        /// context and distribution type.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In] [Out] ref EGLDistTypes lGLDistType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
