/*
 * Declares COM interfaces through which managed code calls native objects: an attribute-type
 * collection, four interfaces that each have Init, CloseDown and ShowForm, and a bank object with
 * load, save and delete checks. None of the methods has a managed body. Each is marked
 * InternalCall with the Runtime code type, so every call goes through the runtime's COM wrapper to
 * the native object that answers to the interface's Guid. Declaration order fixes each method's
 * vtable slot, so where leading entries appear before the named methods they keep those methods at
 * their native offsets. Every interface takes an IBBSessionContext in its Init, and the collection
 * hands out CAttributeType objects from Add, Item and enumeration.
 */
using Microsoft.Win32;
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DRAVOLIN {
    /// <summary>
    /// The Guid is the interface id the runtime requests when a wrapper object is cast to this
    /// type, so it must match the native interface exactly or the cast fails. DefaultMember names
    /// Item as the default member for late-bound callers, and the IEnumerable base lets C# foreach
    /// run through GetEnumerator.
    /// </summary>
    [ComImport, TypeLibType((short)0x10d0), Guid("E5437718-4B9A-11D4-80B5-00B0D0119B1C"), DefaultMember("Item")]
    public interface _CAttributeTypes : IEnumerable {
        /// <summary>
        /// These six entries sit ahead of Add so that Add lands at its native vtable offset;
        /// removing or reordering any of them shifts every later call onto the wrong native method.
        /// PreserveSig with a void return means the runtime does not turn a failing HRESULT from
        /// these slots into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1), DispId(0x60010000)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010001), TypeLibFunc((short)1)]
        void Missing8();
        [DispId(0x60010002), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        [DispId(0x60010003), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        [DispId(0x60010004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010005), TypeLibFunc((short)1)]
        void Missing12();
        /// <summary>
        /// Without PreserveSig the runtime treats the native method as returning an HRESULT with
        /// the result as its last out value. A failing HRESULT is thrown as an exception, and on
        /// success the returned interface pointer is wrapped as a CAttributeType. The DispId is the
        /// id late-bound callers use, so changing it breaks dispatch by id even if vtable calls
        /// still work.
        /// </summary>
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CAttributeType Add();
        /// <summary>
        /// Count is declared as a method, not a property, so callers write Count(), and the int is
        /// read from the native out value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        int Count();
        /// <summary>
        /// Both arguments are passed by reference in both directions, so if the native side
        /// replaces the session object or the record type, the caller's own variables hold the new
        /// values after the call.
        /// </summary>
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In, Out] ref bbAttributeRecordTypes lRecordType);
        /// <summary>
        /// The bool result is marshaled as a COM VARIANT_BOOL, which the runtime maps to true or
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        bool IsMember([In] int lAttributeTypeID);
        /// <summary>
        /// DispId 0 is the standard COM value id, matching the DefaultMember attribute on the
        /// interface. vIndex is marshaled as a VARIANT, so whatever the caller passes, such as an
        /// int or a string, is packed as is, and the native object decides how to use it for the
        /// lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CAttributeType Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// DispId -4 is the standard COM enumerator id. The custom marshaler wraps the native
        /// IEnumVARIANT in a managed IEnumerator, and that is what lets foreach over the
        /// IEnumerable base work.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)0x40), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Unlike Init, the record type here goes in by value only, so the call never changes the
        /// caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        void Refresh([In] bbAttributeRecordTypes lRecordType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        void Save();
        /// <summary>
        /// vAttributeTypeOrKey is a VARIANT like Item's index. A caller may pass any value the
        /// runtime can marshal, and the native side decides how to read it.
        /// </summary>
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vAttributeTypeOrKey);
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
    }

    /// <summary>
    /// There is no IEnumerable base and no default member here. The three leading entries keep
    /// their vtable slots in the same way as the collection's, so CloseDown, Init and ShowForm must
    /// stay in this order.
    /// </summary>
    [TypeLibType((short)0x10d0), ComImport, Guid("F86D3592-F082-454C-84A7-F6DC0EE0A4D9")]
    public interface _CAutoGenerateFeesForm {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1), DispId(0x60010000)]
        void Missing7();
        [DispId(0x60010001), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010002), TypeLibFunc((short)1)]
        void Missing9();
        /// <summary>
        /// CloseDown comes before Init in the vtable here, the reverse of _CAutoPickForm and
        /// _CAvailabilityForm. Declaration order has to follow the native interface, not the order
        /// in which callers use the methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        void CloseDown();
        /// <summary>
        /// Unlike _CAttributeTypes.Init, the session goes in by value, so the native side cannot
        /// hand a different session back in the caller's variable.
        /// </summary>
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// oFormToCenterOn crosses as an IDispatch pointer, passed by reference in both directions.
        /// Optional marks it as a parameter that COM callers may leave out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        void ShowForm([In, Optional, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }

    /// <summary>
    /// With no InterfaceType attribute the runtime treats a ComImport interface as dual. Because
    /// nothing is declared ahead of Init, Init takes the first slot after the IUnknown and
    /// IDispatch methods.
    /// </summary>
    [TypeLibType((short)0x10d0), ComImport, ComConversionLoss, Guid("24D45056-4D16-11D4-80B5-00B0D0119B1C")]
    public interface _CAutoPickForm {
        /// <summary>
        /// The session goes in and out by reference, as in _CAttributeTypes.Init and _CBank.Init.
        /// The other three Init methods in the file take it by value.
        /// </summary>
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, MarshalAs(UnmanagedType.Interface), Out] ref IBBSessionContext oSession);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        void CloseDown();
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowForm([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }


    [TypeLibType((short)0x10d0), Guid("3D33276C-D3D5-11D5-A70C-00B0D029A7D3"), ComImport]
    public interface _CAvailabilityForm {
        /// <summary>
        /// Init takes a second argument, oRootObject, marshaled as an IDispatch pointer, so the
        /// native side reaches it through late-bound dispatch. Both arguments go in by value.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC, [MarshalAs(UnmanagedType.IDispatch), In] object oRootObject);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        void CloseDown();
        /// <summary>
        /// FormToCenterOn is passed in and out like the other ShowForm parameters but is not marked
        /// Optional, unlike those in the other three interfaces with a ShowForm.
        /// </summary>
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowForm([MarshalAs(UnmanagedType.IDispatch), Out, In] ref object FormToCenterOn);
    }

    /// <summary>
    /// Same shape as _CAutoGenerateFeesForm: three leading slots, then CloseDown, Init and
    /// ShowForm. Only the Guid and the DispIds of the named methods differ.
    /// </summary>
    [ComImport, TypeLibType((short)0x10d0), Guid("A3BF3447-8C9A-495D-A210-91592DC93808")]
    public interface _CAwardsForm {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1), DispId(0x60010000)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010001), TypeLibFunc((short)1)]
        void Missing8();
        [DispId(0x60010002), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        void ShowForm([Out, In, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }

    /// <summary>
    /// There is no IEnumerable base. The thirty-six entries Missing7 to Missing42 hold vtable slots
    /// so that CloseDown lands at its native offset, and dropping or reordering any one of them
    /// would send every later call to the wrong native method.
    /// </summary>
    [TypeLibType((short)0x10d0), ComImport, Guid("9D8694B9-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CBank {
        [DispId(0x60010000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1)]
        void Missing7();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010001)]
        void Missing8();
        [DispId(0x60010002), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        [DispId(0x60010003), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        [TypeLibFunc((short)1), DispId(0x60010004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010005), TypeLibFunc((short)1)]
        void Missing12();
        [DispId(0x60010006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1)]
        void Missing13();
        [DispId(0x60010007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1)]
        void Missing14();
        [TypeLibFunc((short)1), DispId(0x60010008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing15();
        [DispId(0x60010009), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1), DispId(0x6001000a)]
        void Missing17();
        [TypeLibFunc((short)1), DispId(0x6001000b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing18();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1), DispId(0x6001000c)]
        void Missing19();
        [TypeLibFunc((short)1), DispId(0x6001000d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing20();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6001000e)]
        void Missing21();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6001000f), TypeLibFunc((short)1)]
        void Missing22();
        [DispId(0x60010010), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing23();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1), DispId(0x60010011)]
        void Missing24();
        [TypeLibFunc((short)1), DispId(0x60010012), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing25();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010013)]
        void Missing26();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010014), TypeLibFunc((short)1)]
        void Missing27();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010015), TypeLibFunc((short)1)]
        void Missing28();
        [TypeLibFunc((short)1), DispId(0x60010016), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing29();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010017), TypeLibFunc((short)1)]
        void Missing30();
        [DispId(0x60010018), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1)]
        void Missing31();
        [DispId(0x60010019), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing32();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6001001a), TypeLibFunc((short)1)]
        void Missing33();
        [DispId(0x6001001b), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing34();
        [TypeLibFunc((short)1), DispId(0x6001001c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing35();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6001001d)]
        void Missing36();
        [DispId(0x6001001e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1)]
        void Missing37();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6001001f), TypeLibFunc((short)1)]
        void Missing38();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010020)]
        void Missing39();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010021)]
        void Missing40();
        [DispId(0x60010022), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1)]
        void Missing41();
        [DispId(0x60010023), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1)]
        void Missing42();
        [DispId(0x6002003b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        [DispId(0x6002003c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
        /// <summary>
        /// The session goes in and out by reference, so a replacement object from the native side
        /// shows up in the caller's variable.
        /// </summary>
        [DispId(0x60020050), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([MarshalAs(UnmanagedType.Interface), Out, In] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// bReadOnly defaults to false, so Load(5) and Load(5, false) make the same native call.
        /// The C# compiler writes the default into the call site; the native object does not supply
        /// it.
        /// </summary>
        [DispId(0x60020051), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Load([In] int lID, [In] bool bReadOnly = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020053)]
        void Save();
        /// <summary>
        /// Validate returns nothing, so a failure can reach the caller only as a failing HRESULT,
        /// which the runtime raises as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020054)]
        void Validate();
        /// <summary>
        /// The verdict comes back as a bool mapped from VARIANT_BOOL. lDeniedReason and sDeniedMsg
        /// pass in both directions, so anything the native side writes to them is visible
        /// afterwards. sDeniedMsg crosses as a BSTR, so on return the runtime copies the native
        /// string into a new managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020066)]
        bool CanBeDeleted([Optional, Out, In] ref bbCantSaveReasons lDeniedReason, [MarshalAs(UnmanagedType.BStr), Out, In, Optional] ref string sDeniedMsg);
        /// <summary>
        /// The parameters match CanBeDeleted's, so one bbCantSaveReasons variable and one string
        /// can serve both checks. Each call can overwrite what the previous call left in them, so
        /// read the values before the next check.
        /// </summary>
        [DispId(0x60020067), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CanBeSaved([Out, Optional, In] ref bbCantSaveReasons lDeniedReason, [MarshalAs(UnmanagedType.BStr), Out, In, Optional] ref string sDeniedMsg);
    }
}
