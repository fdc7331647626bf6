/*
 * Declares the COM import interfaces that managed code uses to call native COM objects: one for a
 * summary object, one for a collection of structure trees, one for a collection of table entries
 * and one for a single table entry. None of the methods has a managed body. Each is marked
 * InternalCall, so the runtime forwards every call through the native object's vtable or its
 * dispatch interface. Each interface is dual, so its vtable begins after the IUnknown and
 * IDispatch slots and then follows the declaration order below. _CTableEntries and _CTableEntry
 * both take a session context through Init and both have a CloseDown. The collections hand out
 * entries through Item and enumeration, and _CStructuretrees also through Add.
 */
namespace DRAVOLIN {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;

    /// <summary>
    /// The runtime queries the native object for the interface with this Guid when it is cast to
    /// _CSummary, so the Guid must match the native IID or the cast throws InvalidCastException.
    /// FDual and FDispatchable allow calls through the vtable or through IDispatch with the DispIds
    /// given here.
    /// </summary>
    [ComImport, Guid("4E45A866-4B9C-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CSummary {
        /// <summary>
        /// Missing7 to Missing21 are restricted, parameterless entries that take their vtable
        /// positions in declaration order. Validate and the later methods are reached through the
        /// slots after them, so removing or reordering any of these sends every later call to the
        /// wrong native method. PreserveSig means a failing HRESULT from them is not turned into an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743809)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743811), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743812)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743813)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743814)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743815)]
        void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743816)]
        void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743817), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing16();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743818), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743819), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743820), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing19();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743821), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing20();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743822)]
        void Missing21();
        /// <summary>
        /// There is no PreserveSig here, so the runtime checks the returned HRESULT and throws a
        /// managed exception, usually COMException, when it reports failure. What counts as invalid
        /// is decided by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809397)]
        void Validate();
        /// <summary>
        /// The string is passed one way as a BSTR. The runtime allocates it for the call and frees
        /// it afterwards, and the native side sees no later changes.
        /// </summary>
        [DispId(1610809420), MethodImpl(MethodImplOptions.InternalCall)]
        void AddGiftTypeToInclude([MarshalAs(UnmanagedType.BStr), In] string sGiftType);
        /// <summary>
        /// The name is spelled RemovlGiftTypeToInclude in the native type as well. Because this
        /// interface is matched by vtable position rather than by name, renaming it here would
        /// compile but would break late-bound callers that look it up by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809421)]
        void RemovlGiftTypeToInclude([In, MarshalAs(UnmanagedType.BStr)] string sGiftType);
        /// <summary>
        /// This takes no arguments, so the native side decides what "all" covers. A failure comes
        /// back as an exception, as with Validate.
        /// </summary>
        [DispId(1610809422), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllGiftTypesToInclude();
        /// <summary>
        /// The vtable order matters from this point on: Refresh and RebuildTotalGiven must stay in
        /// this order after RemoveAllGiftTypesToInclude so that they keep their native slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809423)]
        void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809425)]
        void RebuildTotalGiven();
    }

    /// <summary>
    /// DefaultMember names Item, and Item also has DispId 0, so late-bound callers that index the
    /// object without a member name reach Item. From C#, Item still has to be called as a method.
    /// Inheriting IEnumerable lets foreach run over the native collection.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("86635A7B-27AD-456F-91CE-D17E474C7A15"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CStructuretrees : IEnumerable {
        /// <summary>
        /// These restricted entries fill the vtable slots ahead of Add, in declaration order.
        /// Removing or reordering them shifts Add, Count and the rest onto other native methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing7();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743809)]
        void Missing8();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743810), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743811)]
        void Missing10();
        [DispId(1610743812), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        [DispId(1610743813), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing12();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743814)]
        void Missing13();
        [DispId(1610743815), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743816), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing15();
        [DispId(1610743817), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743818), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing17();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743819)]
        void Missing18();
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// CStructuretree. Whether the new tree is also placed in this collection is up to the
        /// native code.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809356)]
        CStructuretree Add();
        /// <summary>
        /// Count is a method here, not a property, so callers must write Count() and not Count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809357)]
        int Count();
        /// <summary>
        /// A COM interface method marshals bool by default as a VARIANT_BOOL, where 0 means false
        /// and any nonzero value means true. lID is passed by value.
        /// </summary>
        [DispId(1610809360), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsMember([In] int lID);
        /// <summary>
        /// vIndex is marshaled as a VARIANT, so any value that can be converted to a VARIANT can be
        /// passed. Which kinds of index are accepted, and what happens when no entry matches, are
        /// decided natively. A failing HRESULT shows up as an exception.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        CStructuretree Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// The VARIANT result comes back as a managed object. Its runtime type, such as an array,
        /// depends on what the native side puts in the VARIANT, so callers must check it before
        /// casting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610809362), MethodImpl(MethodImplOptions.InternalCall)]
        object Keys();
        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler wraps the native
        /// IEnumVARIANT in a managed IEnumerator so that foreach works. The new modifier hides
        /// IEnumerable.GetEnumerator so that this marshaled version is the one called.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// The single VARIANT parameter takes either an element or a key, and the native code tells
        /// them apart. Passing a value it cannot resolve comes back as an exception.
        /// </summary>
        [DispId(1610809367), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vObjectOrKey);
    }

    /// <summary>
    /// The Guid has to match the native IID for casts to succeed. DefaultMember and Item's DispId 0
    /// together make Item the default for late-bound access.
    /// </summary>
    [ComImport, Guid("E5437727-4B9A-11D4-80B5-00B0D0119B1C"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CTableEntries : IEnumerable {
        /// <summary>
        /// These restricted entries hold the first vtable positions, so CloseDown and the methods
        /// after it keep their native slots only while this list stays the same length and in this
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743808)]
        void Missing7();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743809), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [DispId(1610743810), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743811), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743812), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743813), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing12();
        /// <summary>
        /// CloseDown has no return value. Any failure it reports through its HRESULT is thrown as
        /// an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)]
        int Count();
        /// <summary>
        /// oSessionContext is passed by reference in both directions, so the native side can
        /// replace the caller's variable with a different context object. lCodeTableID is Optional
        /// without a default value, so a C# caller that leaves it out passes 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809347)]
        void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSessionContext, [Optional, In] int lCodeTableID);
        /// <summary>
        /// The custom marshaler adapts the native IEnumVARIANT from DispId -4 into a managed
        /// IEnumerator for foreach over the entries.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Item returns a CTableEntry wrapper for the entry chosen by the VARIANT index. Unknown
        /// indexes are handled by the native code and show up here as exceptions.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        CTableEntry Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
    }

    /// <summary>
    /// This interface is dual and non-extensible, so calls bind to the vtable layout below and to
    /// its DispIds. The Guid must match the native IID for casts to work.
    /// </summary>
    [ComImport, Guid("E5437705-4B9A-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CTableEntry {
        /// <summary>
        /// Missing7 to Missing27 reserve the vtable positions before CloseDown. Adding, removing or
        /// reordering any of them moves CloseDown, Init, Load, Save, Validate, Delete and
        /// AmountIsUnique onto the wrong native slots.
        /// </summary>
        [DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743809), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743811), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        [DispId(1610743812), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743813), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743814), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing13();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743815)]
        void Missing14();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743816), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();
        [DispId(1610743817), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        [DispId(1610743818), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743819), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing18();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743820), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing19();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743821), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing20();
        [DispId(1610743822), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing21();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743823), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing22();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743824)]
        void Missing23();
        [DispId(1610743825), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing24();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743826)]
        void Missing25();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743827), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing26();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743828)]
        void Missing27();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809391)]
        void CloseDown();
        /// <summary>
        /// The session context is passed by reference and can be replaced by the native side. When
        /// bGetIDViaSuperData is omitted it is false, and the compiler writes that constant into
        /// the call site.
        /// </summary>
        [DispId(1610809404), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSessionContext, [In] bool bGetIDViaSuperData = false);
        /// <summary>
        /// ID is passed by value as a 32-bit integer. A failing HRESULT, for example when the
        /// native side cannot load that ID, is thrown as an exception.
        /// </summary>
        [DispId(1610809405), MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In] int ID);
        /// <summary>
        /// Save, Validate and Delete each report failure only through an exception, because none of
        /// them uses PreserveSig.
        /// </summary>
        [DispId(1610809406), MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809407)]
        void Validate();
        [DispId(1610809408), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// The result is marshaled from a VARIANT_BOOL, so any nonzero native value reads as true.
        /// </summary>
        [DispId(1610809424), MethodImpl(MethodImplOptions.InternalCall)]
        bool AmountIsUnique();
    }
}
