/*
 * Declares managed COM interop wrappers for two table-seat coclasses, one for a single seat record
 * and one for a collection of seats, plus a set of option and identifier enums that sit beside
 * them. Each class is marked ComImport with a CLSID Guid, so constructing it asks COM to create
 * the object, and every extern InternalCall member forwards straight to that object. No field
 * values, validation results or transaction state are held on the managed side; all of it lives in
 * the COM object. The enums are plain integer sets that carry Guids for type-library identity.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the CLSID used when this class is instantiated with new. ClassInterfaceType.None
    /// means no extra class interface is generated, so COM clients reach it only through the listed
    /// interfaces.
    /// </summary>
    [Guid("D0D6FE39-C8DC-41DD-89D3-87CFCE8BB226")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class cTableSeatClass : _cTableSeat, cTableSeat, IBBUIConfirmed, IBBMetaField, IBBDataObject, IBBSpecificRule
    {
        /// <summary>
        /// This is an explicit interface implementation, so it can be reached only after casting to
        /// IBBMetaField. The public Count() method further down is a separate member that happens
        /// to share the name.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Missing7 through Missing24 take and return nothing. They carry PreserveSig, so a failing
        /// HRESULT is not turned into an exception. TypeLibFunc flag 1 is FRestricted, which keeps
        /// them out of reach of late-bound and scripting callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        [DispId(0x60020000)]
        public virtual  extern void Missing7();
        [TypeLibFunc((short) 1)]
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual  extern void Missing8();
        [DispId(0x60020002)]
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual  extern void Missing9();
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual  extern void Missing10();
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        public virtual  extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        [DispId(0x60020005)]
        public virtual  extern void Missing12();
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual  extern void Missing13();
        [DispId(0x60020007)]
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual  extern void Missing14();
        [DispId(0x60020008)]
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual  extern void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        [DispId(0x60020009)]
        public virtual  extern void Missing16();
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x6002000a)]
        public virtual  extern void Missing17();
        [TypeLibFunc((short) 1)]
        [DispId(0x6002000b)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual  extern void Missing18();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        [DispId(0x6002000c)]
        public virtual  extern void Missing19();
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x6002000d)]
        public virtual  extern void Missing20();
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x6002000e)]
        public virtual  extern void Missing21();
        [DispId(0x6002000f)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual  extern void Missing22();
        [DispId(0x60020010)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual  extern void Missing23();
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020011)]
        public virtual  extern void Missing24();
        /// <summary>
        /// The result is marshaled as a VARIANT, so it arrives boxed as whatever type the COM
        /// object supplies, or null for an empty VARIANT. Callers must check its type before
        /// casting.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual  extern object get_DefaultValue([In] int lFieldConstant);
        /// <summary>
        /// This and the getters below are indexed by an int field constant and carry SpecialName.
        /// C# code therefore calls them as ordinary methods, passing the field constant each time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual  extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual  extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// Unlike its neighbours, this getter is keyed by an EBBSpecialFields value rather than a
        /// raw field constant, and it returns an int.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern int get_TableNumber([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual  extern string get_Name([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern bool get_Required([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual  extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// The name crosses the boundary as a BSTR. There is no PreserveSig here, so a failing
        /// HRESULT from the COM object is raised as a COMException rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual  extern int get_StaticTableNumber([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern bool get_UserRequired([In] int lFieldConstant);
        /// <summary>
        /// This setter pairs with get_UserRequired and takes the same field constant, with the new
        /// flag as the second argument. UserHidden, UserLookup and DisplayText follow the same get
        /// and set pattern.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual  extern bool get_UserHidden([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual  extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern bool get_UserLookup([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        /// <summary>
        /// The text comes back as a BSTR converted to a managed string. set_DisplayText below sends
        /// a string the same way for the same field constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual  extern string get_DisplayText([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// This call forwards directly to the COM object. A failure surfaces as a COMException
        /// because PreserveSig is absent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual  extern int get_UserTableNumber([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern bool get_UserCanEdit([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern bool get_ReadOnly([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern int get_MinNumericValue([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// Of the per-field getters, only this one takes a second key. It pairs a field constant
        /// with an EBBFieldProperties value to ask about a single property of that field.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern bool get_ValidForSystem([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual  extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// Omitting the argument passes false for bNonModal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void QuickView([In] bool bNonModal = false);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void Validate();
        /// <summary>
        /// The value is marshaled as a VARIANT. Any boxed primitive, string or null can be passed,
        /// and the COM object decides which types it accepts for the given field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual  extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        /// <summary>
        /// This is the read side of set_Fields and returns a VARIANT for the field constant. Both
        /// calls index by the same int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual  extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// TypeLibFunc 0x41 combines FRestricted and FHidden, so this member is both restricted and
        /// hidden from type-library browsers.
        /// </summary>
        [TypeLibFunc(0x41), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// Begin, Commit and Rollback are three separate forwarded calls with no managed
        /// bookkeeping between them. Any pairing rule or nesting limit is enforced only by the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void RollbackFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern int Count();
        /// <summary>
        /// The rule number is sent as an int, and the description returns as a BSTR converted to a
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual  extern string Description([In] int lRuleNumber);
        /// <summary>
        /// lInvalidField is marked Optional, In and Out, but C# still needs a ref variable.
        /// Whatever the COM object writes into it is copied back to the caller's variable after the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern bool Valid([In] int lRuleNumber, [Optional, In, Out] ref int lInvalidField);
    }
    /// <summary>
    /// This is the collection counterpart of the seat class, created through its own CLSID. It also
    /// implements IEnumerable, so managed code can foreach over it.
    /// </summary>
    [Guid("9195A0E1-8026-43E8-A487-FB52B69D5FD6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class cTableSeatsClass : _cTableSeats, cTableSeats, IBBUICollection, IBBUIConfirmed, IEnumerable
    {
        /// <summary>
        /// Missing7 through Missing12 follow the same PreserveSig and FRestricted pattern as the
        /// matching slots on the single-seat class.
        /// </summary>
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        public virtual  extern void Missing7();
        [DispId(0x60020001)]
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual  extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020002)]
        [TypeLibFunc((short) 1)]
        public virtual  extern void Missing9();
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        public virtual  extern void Missing10();
        [TypeLibFunc((short) 1)]
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual  extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        [TypeLibFunc((short) 1)]
        public virtual  extern void Missing12();
        /// <summary>
        /// The new seat is returned through its cTableSeat interface rather than as the concrete
        /// class.
        /// </summary>
        [DispId(0x601a0007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern cTableSeat Add();
        [DispId(0x601a0008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern int Count();
        /// <summary>
        /// Both this and Count return plain ints computed by the COM object; nothing is cached
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x601a0009)]
        public virtual  extern int AvailableSeatCount();
        /// <summary>
        /// The argument travels as a VARIANT, so a seat object or a key value can be passed through
        /// the same parameter. Which forms are accepted is decided by the COM object.
        /// </summary>
        [DispId(0x601a000a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vTableSeatOrKey);
        [DispId(0x601a000b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void Validate();
        /// <summary>
        /// Membership is checked by an int seat ID, not by an object reference.
        /// </summary>
        [DispId(0x601a000c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern bool IsMember([In] int lTableSeatID);
        /// <summary>
        /// DispId 0 marks this as the default member. Late-bound callers can therefore index the
        /// collection directly, with the index passed as a VARIANT.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual  extern cTableSeat Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        [DispId(0x601a000d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual  extern cTableSeat SeatByName([In, MarshalAs(UnmanagedType.BStr)] string sSeatName);
        /// <summary>
        /// DispId -4 marks this as the standard COM enumerator member. The
        /// EnumeratorToEnumVariantMarshaler wraps the returned IEnumVARIANT as a managed
        /// IEnumerator, which is what foreach uses here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(0x40)]
        public virtual  extern IEnumerator GetEnumerator();
        /// <summary>
        /// The collection-level transaction calls are independent of the field-level ones on each
        /// seat. Their ordering is likewise enforced only on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x601a000e)]
        public virtual  extern void BeginCollectionTransaction();
        [DispId(0x601a000f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void CommitCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x601a0010)]
        public virtual  extern void RollbackCollectionTransaction();
        /// <summary>
        /// This explicit implementation serves callers holding an IBBUICollection reference. It
        /// uses the same marshaler, while the public GetEnumerator above serves IEnumerable.
        /// </summary>
        [TypeLibFunc(0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
    /// <summary>
    /// There are no explicit values, so eCancelBatch is 0, eCommitBatch is 1 and eValidateBatch is
    /// 2. default(eBatchProcessOption) is therefore eCancelBatch.
    /// </summary>
    [Guid("79055ADE-4D16-11D4-80B5-00B0D0119B1C")]
    public enum eBatchProcessOption
    {
        eCancelBatch,
        eCommitBatch,
        eValidateBatch
    }
    /// <summary>
    /// Values start at 1, so default(eDefaultExpiresOn), which is 0, matches no named member. Code
    /// that switches on this enum must handle an unassigned 0.
    /// </summary>
    [Guid("2E649703-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum eDefaultExpiresOn
    {
        DefExpOnNoDefault = 1,
        DefExpOnBeginningOfMonth = 2,
        DefExpOnEndofMonth = 3,
        DefExpOnEndofQuarter = 4,
        DefExpOnSameMonthDay = 5,
        DefExpSpecificDate = 6
    }
    /// <summary>
    /// These field identifiers run from 1 to 6 with no member for 0.
    /// </summary>
    [Guid("E606E85F-9750-4DDD-BE1E-BE488D5B4288")]
    public enum eFundProjectFields
    {
        FUNDPROJECT_fld_ID = 1,
        FUNDPROJECT_fld_FUNDID = 2,
        FUNDPROJECT_fld_PROJECTID = 3,
        FUNDPROJECT_fld_PROJECTDESCRIPTION = 4,
        FUNDPROJECT_fld_PERCENTAGE = 5,
        FUNDPROJECT_fld_SEQUENCE = 6
    }
    /// <summary>
    /// There is a single rule, numbered 1.
    /// </summary>
    [Guid("7E5B8AA1-AF79-4C94-9688-B80489A2916A")]
    public enum eGivingHierarchyRules
    {
        GivingHierarchy_rul_FundExists = 1
    }
    /// <summary>
    /// There is a single member with value 1.
    /// </summary>
    [Guid("2E649702-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum eMemCatLocalStaticTables
    {
        LocalStaticTableDefaultExpires = 1
    }
    /// <summary>
    /// These field identifiers run from 1 to 5 with no member for 0.
    /// </summary>
    [Guid("43E5AEAD-DB4E-44C3-9953-75740EBEFBF6")]
    public enum eMerchantAccountFields
    {
        MerchantAccount_fld_Id = 1,
        MerchantAccount_fld_AccountName = 2,
        MerchantAccount_fld_Login = 3,
        MerchantAccount_fld_Password = 4,
        MerchantAccount_fld_Sequence = 5
    }
    /// <summary>
    /// The values are implicit: eOP_CreateGiftWithRemainder is 0 and eOP_DoNotCommitGift is 1. The
    /// zero default is therefore the first option.
    /// </summary>
    [Guid("79055AD7-4D16-11D4-80B5-00B0D0119B1C")]
    public enum eOverpaymentOptions
    {
        eOP_CreateGiftWithRemainder,
        eOP_DoNotCommitGift
    }
    /// <summary>
    /// These filter IDs run from 1 to 15 in declaration order, and 0 is unassigned.
    /// </summary>
    [Guid("8066E9D1-C634-11D4-A6E2-00C04F231007")]
    public enum eParticipantFilterIDs
    {
        ParticipantFilterID_ConstituentID = 1,
        ParticipantFilterID_EventID = 2,
        ParticipantFilterID_GuestOfID = 3,
        ParticipantFilterID_SponsoredByID = 4,
        ParticipantFilterID_Registration = 5,
        ParticipantFilterID_ParticipationType = 6,
        ParticipantFilterID_Status = 7,
        ParticipantFilterID_Attended = 8,
        ParticipantFilterID_ConstituentCode = 9,
        ParticipantFilterID_Solicitor = 10,
        ParticipantFilterID_Seated = 11,
        ParticipantFilterID_Grouped = 12,
        ParticipantFilterID_NoGroupOrSeat = 13,
        ParticipantFilterID_HostsAndGuests = 14,
        ParticipantFilterID_SponsorsAndSponsorees = 15
    }
    /// <summary>
    /// The values are implicit, so Inactive is 0, No is 1 and Yes is 2. A zero-initialised filter
    /// type therefore reads as Inactive.
    /// </summary>
    [Guid("13C76A85-2450-441E-BE42-D24BB3E93D59")]
    public enum eParticipantFilterType
    {
        ParticipantFilterType_Inactive,
        ParticipantFilterType_No,
        ParticipantFilterType_Yes
    }
    /// <summary>
    /// The values are 1 to 3. A default of 0 names no participant type.
    /// </summary>
    [Guid("BFDD178B-65B7-11D5-8044-00E0290ECC04")]
    public enum eParticipantType
    {
        participantRegistrant = 1,
        participantGuest = 2,
        participantSponsor = 3
    }
    /// <summary>
    /// TypeLibType 16 is FHidden, so this enum is hidden in type-library browsers. Its codes run
    /// from 1 to 18, and 0 is unassigned.
    /// </summary>
    [TypeLibType((short) 16), Guid("27B400A1-D50B-11D3-BDEB-00C04F20D2DD")]
    public enum ePostErrors
    {
        ePostErr_OverPayment = 1,
        ePostErr_FundNotFound = 2,
        ePostErr_NoInstallments = 3,
        ePostErr_DeletedConstituent = 4,
        ePostErr_DeletedMGCo = 5,
        ePostErr_DeleteSoftCredit = 6,
        ePostErr_DeleteHonMem = 7,
        ePostErr_DeletedMasterPledge = 8,
        ePostErr_CovOverPay = 9,
        ePostErr_CovUnderPay = 10,
        ePostErr_PayDatePriorToPledge = 11,
        ePostErr_Declined = 12,
        ePostErr_GiftAid = 13,
        ePostErr_CovTotal = 14,
        ePostErr_PledgeAmtNotEqualInst = 15,
        ePostErr_GiftInfo = 16,
        ePostErr_Rejected = 17,
        ePostErr_DuplicateReceiptNumber = 18
    }
    /// <summary>
    /// The values are implicit: eProcessDeclined_CommitGift is 0 and
    /// eProcessDeclined_DoNotCommitGift is 1.
    /// </summary>
    [Guid("79055ADF-4D16-11D4-80B5-00B0D0119B1C")]
    public enum eProcessDeclinedCreditCards
    {
        eProcessDeclined_CommitGift,
        eProcessDeclined_DoNotCommitGift
    }
}
