/*
 * Declares two COM interfaces that the runtime binds, through the GUIDs they carry, to objects
 * made by an external COM component. No C# code here implements them; each call goes through the
 * object's vtable, whose order is the order of declarations below, so members must not be moved,
 * added or removed. _CIndividual2 works on a single item: it takes a session context in Init,
 * loads by id, by a unique field or by constituent id, answers CanBeSaved and CanBeDeleted, and
 * has Save, Delete and Validate. _CIndividuals is a collection of CIndividual objects that can be
 * indexed through Item, walked with foreach through GetEnumerator, and changed by Add, Remove and
 * BreakLink, alongside three parameterless transaction calls.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No InterfaceType attribute is given, so the runtime treats this interface as dual. The seven
    /// IUnknown and IDispatch methods take vtable slots 0 to 6, and the first member declared below
    /// lands at slot 7. The Guid must match an interface id the COM object answers in
    /// QueryInterface, or casting the object to this interface throws InvalidCastException.
    /// </summary>
    [ComImport, Guid("2711EFCB-1EA6-41EA-95B0-79D1A10BC794"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CIndividual2
    {
        /// <summary>
        /// Missing7 through Missing54 are 48 parameterless slots at vtable indices 7 to 54, with
        /// DispIds running 0x60020000 to 0x6002002F in sequence, and they put CanBeDeleted on slot
        /// 55. Calling one invokes whatever the object has at that slot with no arguments, and
        /// PreserveSig means a failing HRESULT from it is not raised as an exception.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing7();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020006)]
        void Missing13();
        [DispId(0x60020007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing14();
        [DispId(0x60020008), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020009), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000a)]
        void Missing17();
        [DispId(0x6002000b), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing19();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing20();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000e)]
        void Missing21();
        [DispId(0x6002000f), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing22();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020010), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing23();
        [DispId(0x60020011), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing24();
        [DispId(0x60020012), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing25();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020013)]
        void Missing26();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020014), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing27();
        [DispId(0x60020015), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing28();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020016), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing29();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020017)]
        void Missing30();
        [DispId(0x60020018), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing31();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020019)]
        void Missing32();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001a)]
        void Missing33();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002001b)]
        void Missing34();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001c), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing35();
        [DispId(0x6002001d), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing36();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001e), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing37();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001f), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing38();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020020)]
        void Missing39();
        [DispId(0x60020021), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing40();
        [DispId(0x60020022), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing41();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020023)]
        void Missing42();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020024)]
        void Missing43();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020025)]
        void Missing44();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020026), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing45();
        [DispId(0x60020027), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing46();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020028)]
        void Missing47();
        [DispId(0x60020029), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing48();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002002a)]
        void Missing49();
        [DispId(0x6002002b), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing50();
        [DispId(0x6002002c), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing51();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002002d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing52();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002002e), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing53();
        /// <summary>
        /// Last reserved slot, index 54; inserting or deleting anything above here moves all eleven
        /// public methods below onto the wrong native functions.
        /// </summary>
        [DispId(0x6002002f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing54();
        /// <summary>
        /// Slot 55. Both arguments go by reference with In and Out, so the object can write a
        /// bbCantSaveReasons code and a message back into the caller's variables; the string is
        /// marshalled as a BSTR in both directions. Without PreserveSig, a failing HRESULT is
        /// thrown as a COMException rather than returned as false.
        /// </summary>
        [DispId(0x60030079), MethodImpl(MethodImplOptions.InternalCall)]
        bool CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string sDeniedMsg);
        /// <summary>
        /// Slot 56, with the same write-back contract as CanBeDeleted and the same
        /// bbCantSaveReasons type for the reason code.
        /// </summary>
        [DispId(0x6003007a), MethodImpl(MethodImplOptions.InternalCall)]
        bool CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        /// <summary>
        /// Slot 57; it takes nothing and returns nothing, so a failure can reach a C# caller only
        /// as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030080)]
        void CloseDown();
        /// <summary>
        /// bDeleteReciprocal defaults to false. C# copies that default into each call site at
        /// compile time, so changing it here does not change callers that are already built.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030084)]
        void Delete([In] bool bDeleteReciprocal = false);
        /// <summary>
        /// The session context is passed by reference as a COM interface pointer marked In and Out,
        /// so the object may replace the caller's variable on return, and the caller has to supply
        /// a variable rather than an expression.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003008f)]
        void Init([In, MarshalAs(UnmanagedType.Interface), Out] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// Slot 60; takes an int id and a read-only flag that defaults to false when omitted.
        /// </summary>
        [DispId(0x60030097), MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In] int lID, [In] bool bReadOnly = false);
        /// <summary>
        /// vFieldValue is marshalled as a VARIANT, so its CLR type decides what is sent: an int
        /// becomes VT_I4, a string VT_BSTR, and null VT_EMPTY. The COM object decides which value
        /// types suit each bbINDIVIDUAL2UniqueFields member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030098)]
        void LoadByField([In] bbINDIVIDUAL2UniqueFields lUniqueField, [In, MarshalAs(UnmanagedType.Struct)] object vFieldValue);
        /// <summary>
        /// Unlike Load, the int here is named as a constituent id; the read-only flag defaults to
        /// false as it does in Load.
        /// </summary>
        [DispId(0x60030099), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadSpouse([In] int lConstituentID, [In] bool bReadOnly = false);
        /// <summary>
        /// Returns the object's answer as a bool; a failing HRESULT throws instead of returning
        /// false.
        /// </summary>
        [DispId(0x6003009e), MethodImpl(MethodImplOptions.InternalCall)]
        bool RelationIsGiftAcknowledgee();
        /// <summary>
        /// Save and Validate both return nothing, so the only failure signal either one gives a C#
        /// caller is a COMException from a failing HRESULT.
        /// </summary>
        [DispId(0x600300a4), MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        /// <summary>
        /// Slot 65, the final entry of this vtable; it resolves correctly only while every
        /// declaration above keeps its place.
        /// </summary>
        [DispId(0x600300ac), MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();
    }

    /// <summary>
    /// DefaultMember("Item"), together with DispId 0 on Item, marks Item as the default value, so
    /// late-bound callers can index the collection directly. For a ComImport interface, the
    /// IEnumerable base adds no vtable slots, so Missing7 still sits at slot 7.
    /// </summary>
    [ComImport, DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("9D8694A2-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CIndividuals : IEnumerable
    {
        /// <summary>
        /// Missing7 to Missing15 are nine parameterless slots at indices 7 to 15, with DispIds
        /// 0x60020000 to 0x60020008, which keep BeginCollectionTransaction at slot 16.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [DispId(0x60020001), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing11();
        [DispId(0x60020005), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020006), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing13();
        [DispId(0x60020007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing14();
        [DispId(0x60020008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing15();
        /// <summary>
        /// Begin, Commit and Rollback take no arguments and sit at slots 16, 17 and 18. The
        /// interface holds no state of its own about an open transaction.
        /// </summary>
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall)]
        void BeginCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        void CommitCollectionTransaction();
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall)]
        void RollbackCollectionTransaction();
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, under which a COM collection hands out an
        /// IEnumVARIANT; the custom marshaler wraps that in an IEnumerator so foreach works. The
        /// method is declared again here because the inherited IEnumerable member has no slot in
        /// this vtable; this declaration is slot 19.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Count is a method here, not a property, so callers write Count(); it is slot 20.
        /// </summary>
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        /// <summary>
        /// vIndex crosses as a VARIANT, so an int and a string arrive as different VARIANT types
        /// and the COM object decides how each is looked up. DispId 0 is DISPID_VALUE, the default
        /// member that DefaultMember names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CIndividual Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// Takes no arguments and returns the new member as a CIndividual, so any setup of the new
        /// item happens on the returned object.
        /// </summary>
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CIndividual Add();
        /// <summary>
        /// Slot 23; takes a relation id as a plain int and returns the object's bool answer.
        /// </summary>
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsMember([In] int lRelationID);
        /// <summary>
        /// The result comes back as a VARIANT converted to object, and the COM object sets its
        /// runtime type, so callers need to check that type before casting.
        /// </summary>
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Keys();
        /// <summary>
        /// vObjectOrKey is sent as a VARIANT: a COM object passed in goes as an interface pointer,
        /// and a number or string goes as that value. bRemoveReciprocal defaults to false and is
        /// compiled into each caller.
        /// </summary>
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vObjectOrKey, [In] bool bRemoveReciprocal = false);
        /// <summary>
        /// Takes the same kind of VARIANT argument as Remove but returns a CIndividual instead of
        /// nothing.
        /// </summary>
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CIndividual BreakLink([In, MarshalAs(UnmanagedType.Struct)] object vObjectOrKey);
        /// <summary>
        /// Spouse and FirstOrgContact take no arguments and each returns a member as a CIndividual.
        /// They sit at slots 27 and 28, and FirstOrgContact is the last vtable entry of this
        /// interface.
        /// </summary>
        [DispId(0x6003001d), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CIndividual Spouse();
        [DispId(0x6003001e), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CIndividual FirstOrgContact();
    }
}
