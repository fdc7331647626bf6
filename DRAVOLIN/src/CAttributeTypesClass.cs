/*
 * Declares a managed wrapper for a COM collection class of attribute types. Every member is extern
 * and InternalCall, so the runtime forwards each call to the COM object created from the class
 * GUID and no managed code runs. The collection surface (Add, Count, IsMember, Item, Remove,
 * enumeration, Refresh and Save) sits beside the IObjectSafety and IBBTopObject members. Those
 * share names such as Init, Save and CloseDown, but they are reached through their own interface
 * references.
 */
namespace DRAVOLIN {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this GUID lets new CAttributeTypesClass() create the COM object by its class
    /// ID. ClassInterfaceType.None means no extra class interface is generated, so callers work
    /// through the listed interfaces.
    /// </summary>
    [Guid("EBBC3F20-33AF-11D2-BCA2-00E0290E1347"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CAttributeTypesClass : _CAttributeTypes, CAttributeTypes, IObjectSafety, IBBTopObject, IEnumerable {
        /// <summary>
        /// TypeLibFunc(1) is the restricted flag, which hides these six members from scripting
        /// clients. PreserveSig hands back the HRESULT as is instead of turning a failure into an
        /// exception.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        public virtual extern void Missing7();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001)]
        public virtual extern void Missing8();
        [DispId(0x60020002), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020003)]
        public virtual extern void Missing10();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004)]
        public virtual extern void Missing11();
        [DispId(0x60020005), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CAttributeType Add();
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        /// <summary>
        /// Both arguments are passed by reference with In and Out, so a session context or record
        /// type that the COM object replaces is copied back into the caller's variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [Out, In] ref bbAttributeRecordTypes lRecordType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        public virtual extern bool IsMember([In] int lAttributeTypeID);
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers can index the collection
        /// directly. vIndex is marshaled as a VARIANT, so any value the COM side accepts can be
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CAttributeType Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// DispId -4 is the standard new-enumerator ID, and 0x40 hides it. The custom marshaler
        /// wraps the IEnumVARIANT the COM object returns as an IEnumerator, which is what lets
        /// foreach walk the collection.
        /// </summary>
        [DispId(-4), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] bbAttributeRecordTypes lRecordType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        public virtual extern void Save();
        /// <summary>
        /// The argument goes over as a VARIANT, the same marshaling Item uses for its index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vAttributeTypeOrKey);
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        /// <summary>
        /// The IObjectSafety pair lets a host query and set which safety options the object
        /// reports. No DispId is given for these members here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        /// <summary>
        /// This second Init takes only the session context and has no DispId. It is a separate
        /// method from the record-type overload, and the argument list decides which one runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] int lID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// These explicit implementations are reached only through an IBBTopObject reference. The
        /// public Save and CloseDown above are separate members with their own DispIds, so casting
        /// to IBBTopObject changes which method is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.CloseDown();
    }
}
