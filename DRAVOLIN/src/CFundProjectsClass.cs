/*
 * Exposes a COM collection of CFundProject objects to managed code, and every member is extern, so
 * each call is carried out by the underlying COM object through the interfaces the class lists.
 * Callers can add, look up, remove and count items, read the keys, enumerate with foreach, and
 * call three collection transaction methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// ComImport with ClassInterfaceType.None means the class has no managed implementation and no
    /// generated class interface, and the GUID identifies the COM class that each instance wraps.
    /// </summary>
    [ComImport, 
    Guid("A2543D53-9F18-4E8B-AFF1-69ACB7E3D89D"), 
    ClassInterface(ClassInterfaceType.None)]
    public class CFundProjectsClass : _CFundProjects, CFundProjects, IBBUICollection, IBBUIConfirmed, System.Collections.IEnumerable
    {
        /// <summary>
        /// The six restricted members below are PreserveSig, so a failing HRESULT from them is not
        /// turned into an exception, and FRestricted keeps them from being used by late-bound macro
        /// or script callers.
        /// </summary>
        [DispId(1610743808), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        [DispId(1610743809), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743810), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern void Missing9();
        [DispId(1610743811), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), PreserveSig]
        public virtual extern void Missing10();
        [PreserveSig, DispId(1610743812), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        [PreserveSig, TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743813)]
        public virtual extern void Missing12();
        /// <summary>
        /// The new item comes back as a COM interface pointer, which the runtime wraps before the
        /// caller sees it.
        /// </summary>
        [DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CFundProject Add();
        [DispId(1610809357), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Validate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809358)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// The argument is marshaled as a VARIANT, so the caller can pass a value of any type and
        /// the COM side decides how to interpret it.
        /// </summary>
        [DispId(1610809359), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] object vFundProjectOrKey);
        /// <summary>
        /// Count is declared as a method, not a property, so C# callers must write Count().
        /// </summary>
        [DispId(1610809361), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809363)]
        public virtual extern bool IsMember([In] int lFundProjectId);
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers can index the collection
        /// directly; vIndex also travels as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId((0))]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CFundProject Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        [DispId(1610809364), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Keys();
        /// <summary>
        /// DispId -4 is the standard new-enum id, and the custom marshaler wraps the IEnumVARIANT
        /// that COM returns as an IEnumerator, which is what lets foreach walk the collection.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
        [DispId(1610809365), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809366)]
        public virtual extern void CommitCollectionTransaction();
        [DispId(1610809367), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackCollectionTransaction();
        /// <summary>
        /// The explicit IBBUICollection implementation uses the same marshaler, so enumerating
        /// through that interface also yields an IEnumerator, but it carries no DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern global::System.Collections.IEnumerator IBBUICollection.GetEnumerator();
    }
}
