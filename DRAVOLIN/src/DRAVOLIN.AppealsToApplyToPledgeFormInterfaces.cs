/*
 * Declares managed views of COM interfaces for a collection of appeals, an applied installment and
 * its collection, and two forms that work with payment and pledge objects. Callers reach the
 * components only through these declarations. The runtime binds each method to a vtable slot by
 * its position in the interface and to a dispatch ID for late-bound calls. The two collection
 * interfaces expose a default Item member and a COM enumerator, so they can be used with foreach.
 * Each form interface pairs Init, which takes a session context, with ShowForm and CloseDown, and
 * exposes its data objects as get_/set_ property pairs.
 */
namespace DRAVOLIN
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Appeal collection view. Init takes a session context plus an optional filter, a read-only
    /// flag and where-clause text, while Count, Item and GetEnumerator read from the collection.
    /// DefaultMember together with DispId 0 on Item marks Item as the default member for late-bound
    /// callers.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("D60E9678-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType(4304)]
    public interface _CAppeals : System.Collections.IEnumerable
    {
        /// <summary>
        /// The Missing methods hold vtable positions ahead of the callable members. With ComImport,
        /// each slot comes from the method's order in the declaration, so removing or reordering
        /// these would send every later call to the wrong native function. PreserveSig stops a
        /// returned HRESULT from being turned into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc(1)]
        void Missing7();
        [TypeLibFunc(1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc(1)]
        void Missing9();
        [TypeLibFunc(1), DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        [TypeLibFunc(1), DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020005)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020006), TypeLibFunc(1)]
        void Missing13();
        [DispId(0x60020007), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();
        [DispId(0x60020008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing15();
        [DispId(0x60020009), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing16();
        [TypeLibFunc(1), DispId(0x6002000a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000b)]
        void Missing18();
        /// <summary>
        /// Unlike the placeholders, the callable members omit PreserveSig, so a failing HRESULT
        /// from the component reaches managed code as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
        void CloseDown();
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        /// <summary>
        /// vIndex is marshaled as a VARIANT, so any boxed value the component accepts as an index
        /// can be passed; the element comes back as an interface pointer.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CAppeal Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// oSessionContext and sCustomWhereClause are passed by ref, so the component may replace
        /// the caller's references. The where clause crosses as a BSTR and defaults to an empty
        /// string. lFilter defaults to tvf_Appeal_All and bReadOnly defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In, Optional, DefaultParameterValue(TopViewFilter_Appeal.tvf_Appeal_All)] TopViewFilter_Appeal lFilter, [Optional, In, DefaultParameterValue(false)] bool bReadOnly, [In, Out, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] ref string sCustomWhereClause);
        /// <summary>
        /// DispId -4 is the standard COM new-enum ID. The custom marshaler wraps the returned
        /// IEnumVARIANT as a .NET IEnumerator, which is what lets foreach run over the collection.
        /// </summary>
        [DispId(-4), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Only placeholder slots are declared here, so this view offers no callable member of its own.
    /// </summary>
    [ComImport, TypeLibType(4304), Guid("EFE45318-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CAppliedInstallment
    {
        [DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing7();
        [DispId(0x60020001), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc(1)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003), TypeLibFunc(1)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004), TypeLibFunc(1)]
        void Missing11();
        [DispId(0x60020005), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        [DispId(0x60020006), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();
        [TypeLibFunc(1), DispId(0x60020007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020008)]
        void Missing15();
        [TypeLibFunc(1), DispId(0x60020009), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000a), TypeLibFunc(1)]
        void Missing17();
        [DispId(0x6002000b), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();
    }

    /// <summary>
    /// Applied-installment collection with add, lookup, removal, validation, and a
    /// begin/commit/rollback collection transaction, all bound by fixed DispIds after the
    /// placeholder slots.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("EFE4531B-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType(4304)]
    public interface _CAppliedInstallments : System.Collections.IEnumerable
    {
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000)]
        void Missing7();
        [DispId(0x60020001), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing9();
        [DispId(0x60020003), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        [TypeLibFunc(1), DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        [DispId(0x60020005), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        /// <summary>
        /// Add takes no arguments and returns the new element as an interface pointer, so the
        /// caller works on the returned object rather than passing one in.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CAppliedInstallment Add();
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        /// <summary>
        /// IsMember is keyed by an applied-installment ID, while InstallmentIsBeingPaid and
        /// GetAmountAppliedToInstallment are keyed by an installment ID; these are separate
        /// parameters and must not be swapped.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        bool IsMember([In] int lAppliedInstallmentId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        bool InstallmentIsBeingPaid([In] int lInstallmentId);
        /// <summary>
        /// The amount crosses as a COM CURRENCY, a 64-bit integer scaled by 10,000. For example, a
        /// native value of 125000 becomes 12.5m, and four decimal places is the most precision it
        /// carries.
        /// </summary>
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal GetAmountAppliedToInstallment([In] int lInstallmentId);
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CAppliedInstallment Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        [DispId(-4), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Validate returns nothing, so it can report a problem to managed code only through a
        /// failing HRESULT, which the runtime raises as an exception.
        /// </summary>
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();
        /// <summary>
        /// The argument is a VARIANT, so either an element or a key can be passed; which forms the
        /// component accepts is decided on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vAppliedInstallmentOrKey);
        /// <summary>
        /// BeginCollectionTransaction pairs with CommitCollectionTransaction or
        /// RollbackCollectionTransaction. None of the three declares PreserveSig, so a failed
        /// commit throws, and a caller that wants to roll back on failure has to catch the
        /// exception before calling RollbackCollectionTransaction.
        /// </summary>
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall)]
        void BeginCollectionTransaction();
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall)]
        void CommitCollectionTransaction();
        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall)]
        void RollbackCollectionTransaction();
    }

    /// <summary>
    /// Form view holding pledge, payment and utility payer objects. Each SpecialName get_/set_ pair
    /// shares one DispId so that COM sees a single property.
    /// </summary>
    [ComImport, TypeLibType(4304), Guid("8396E8CA-4D15-11D4-80B5-00B0D0119B1C")]
    public interface _CApplyToInstallmentsForm
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc(1)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020001)]
        void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing9();
        /// <summary>
        /// The getter returns the pledge object as an IBBDataObject interface pointer.
        /// </summary>
        [SpecialName, DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_PledgeObject();
        /// <summary>
        /// The setter takes the object by ref, so the caller must pass a variable, and the
        /// component may write back a different reference.
        /// </summary>
        [SpecialName, DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)]
        void set_PledgeObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3922);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_PaymentObject();
        [DispId(0x68030001), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        void set_PaymentObject([Out, In, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3924);
        /// <summary>
        /// UtilityPledgePayer crosses as IDispatch and is typed as object, so its members can be
        /// reached only through late binding or a cast to an interface the object implements.
        /// </summary>
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_UtilityPledgePayer();
        [SpecialName, DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)]
        void set_UtilityPledgePayer([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object __MIDL_3926);
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSC);
        /// <summary>
        /// bModal defaults to false, and oFormToCenterOn is an optional IDispatch passed by ref.
        /// Here bViewOnly is a by-value bool defaulting to false, unlike the ref bViewOnly in
        /// _CApplyToPledgeForm.ShowForm.
        /// </summary>
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowForm([Optional, In, DefaultParameterValue(false)] bool bModal, [Optional, MarshalAs(UnmanagedType.IDispatch), Out, In] ref object oFormToCenterOn, [In] bool bViewOnly = false);
    }

    /// <summary>
    /// Narrower form view: only PaymentObject is exposed as a property, and Init, ShowForm and
    /// CloseDown sit at their own DispIds after the three placeholder slots.
    /// </summary>
    [ComImport, Guid("8396E892-4D15-11D4-80B5-00B0D0119B1C"), TypeLibType(4304)]
    public interface _CApplyToPledgeForm
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc(1)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc(1)]
        void Missing8();
        [TypeLibFunc(1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        /// <summary>
        /// The getter and setter share DispId 0x68030005, which is how COM treats them as one
        /// PaymentObject property.
        /// </summary>
        [SpecialName, DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_PaymentObject();
        [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_PaymentObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3910);
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// bViewOnly is marked In and Out and passed by ref, so the component may change the
        /// caller's flag, and the caller must supply a variable rather than a literal.
        /// </summary>
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowForm([Optional, DefaultParameterValue(false), In] bool bModal, [Optional, In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional, DefaultParameterValue(false), Out] ref bool bViewOnly);
    }
}
