/*
 * Declares managed wrappers for three COM classes: a collection of participant pledges, a
 * participant type form and a payment distribution form. .NET code can create them with new and
 * call their members through the runtime's COM interop. No member has a managed body. Each extern
 * call is routed by the runtime to the registered COM object, and its arguments and results are
 * converted as the MarshalAs attributes specify. The pledge collection exposes one object through
 * several interfaces, so the same operation can return different types depending on the reference
 * the caller holds. Both forms have Init, ShowForm and CloseDown members and the IObjectSafety
 * methods.
 */
namespace DRAVOLIN
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Collections;

  /// <summary>
  /// The Guid is the class identifier the runtime uses to create the COM object when this type is
  /// constructed. ClassInterface((short) 0) is ClassInterfaceType.None, so no extra class interface
  /// is generated and callers see only the listed interfaces.
  /// </summary>
  [ComImport, Guid("EF7AD173-1819-11D3-BDB4-00E02907E1E5"), ClassInterface((short) 0)]
  public class CParticipantPledgesClass : _CParticipantPledges, CParticipantPledges, IBBUICollection, IBBLinkedGifts, IBBUIConfirmed, IEnumerable
  {
    /// <summary>
    /// TypeLibFunc 1 marks Missing7 through Missing15 as restricted. PreserveSig means a failure
    /// HRESULT is returned rather than thrown, and with a void signature that result is dropped, so
    /// these calls give no failure signal.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020000)]
    public virtual extern void Missing7();
    [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
    public virtual extern void Missing8();
    [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
    public virtual extern void Missing9();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003), TypeLibFunc((short) 1)]
    public virtual extern void Missing10();
    [DispId(0x60020004), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Missing11();
    [DispId(0x60020005), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Missing12();
    [TypeLibFunc((short) 1), DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Missing13();
    [TypeLibFunc((short) 1), DispId(0x60020007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Missing14();
    [DispId(0x60020008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
    public virtual extern void Missing15();
    /// <summary>
    /// Add returns the new element typed as CParticipantPledge, while the explicit
    /// IBBLinkedGifts.Add further down returns an IBBDataObject instead.
    /// </summary>
    [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CParticipantPledge Add();
    [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern int Count();
    [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool IsMember([In] int lParticipantGiftID);
    /// <summary>
    /// DispId 0 makes Item the default member, so late-bound callers can index the collection
    /// directly. vIndex is marshaled as a VARIANT, so any value convertible to one, such as an int
    /// or a string, can be passed, and the COM object decides how to interpret it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CParticipantPledge Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
    /// <summary>
    /// The VARIANT result is unwrapped to object, and its concrete type depends on what the COM
    /// object puts in it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030013)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object Keys();
    /// <summary>
    /// DispId -4 is DISPID_NEWENUM, and TypeLibFunc 0x40 hides the member. The custom marshaler
    /// wraps the COM IEnumVARIANT in an IEnumerator, which lets foreach walk the collection through
    /// IEnumerable.
    /// </summary>
    [TypeLibFunc((short) 0x40), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();
    /// <summary>
    /// The argument is a VARIANT, so either an element object or a key value may be passed. Because
    /// PreserveSig is not set, a failure HRESULT from the COM object surfaces as an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030017)]
    public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vParticipantGiftOrKey);
    /// <summary>
    /// Currency marshaling converts a COM CURRENCY, a 64-bit integer scaled by 10000, to decimal. A
    /// stored 125000 arrives as 12.5000, and no more than four decimal places survive.
    /// </summary>
    [DispId(0x60030026), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Currency)]
    public virtual extern decimal TotalAmountPaid();
    /// <summary>
    /// Begin, Commit and Rollback take no arguments and return nothing, so a caller learns of
    /// failure only through an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030028)]
    public virtual extern void BeginCollectionTransaction();
    [DispId(0x60030029), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void CommitCollectionTransaction();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003002a)]
    public virtual extern void RollbackCollectionTransaction();
    /// <summary>
    /// As an explicit implementation, this GetEnumerator is reached only through an IBBUICollection
    /// reference. Code holding the class itself calls the public GetEnumerator above.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    extern IEnumerator IBBUICollection.GetEnumerator();

    /// <summary>
    /// The IBBLinkedGifts members are explicit implementations, so they are callable only through
    /// an IBBLinkedGifts reference. Where the public members use CParticipantPledge, these use the
    /// more general IBBDataObject type.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    extern IBBDataObject IBBLinkedGifts.Add();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern int IBBLinkedGifts.Count();
    /// <summary>
    /// Dirty is a read-only property on IBBLinkedGifts with no public counterpart on the class.
    /// </summary>
    extern bool IBBLinkedGifts.Dirty { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern bool IBBLinkedGifts.IsMember([In] int lLinkedGiftID);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    extern IBBDataObject IBBLinkedGifts.Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
    [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    extern IEnumerator IBBLinkedGifts.GetEnumerator();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IBBLinkedGifts.Remove([In, MarshalAs(UnmanagedType.Struct)] object vObjOrKey);
    /// <summary>
    /// MetaField is likewise reachable only through IBBLinkedGifts and comes back as a COM
    /// interface pointer wrapped as IBBMetaField.
    /// </summary>
    extern IBBMetaField IBBLinkedGifts.MetaField { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IBBLinkedGifts.BeginCollectionTransaction();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IBBLinkedGifts.CommitCollectionTransaction();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IBBLinkedGifts.RollbackCollectionTransaction();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool InTransaction();
    /// <summary>
    /// This uses the same CURRENCY-to-decimal conversion as TotalAmountPaid, so the four-decimal
    /// scaling applies here too.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Currency)]
    public virtual extern decimal TotalAmountApplied();
    /// <summary>
    /// This is separate from the public TotalAmountPaid above, and which one runs depends on
    /// whether the caller holds an IBBLinkedGifts reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Currency)]
    extern decimal IBBLinkedGifts.TotalAmountPaid();
    /// <summary>
    /// Validate returns nothing and has no out parameters. Without PreserveSig, a failure HRESULT
    /// is raised as an exception, which is the only way a problem can reach the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Validate();
  }

  /// <summary>
  /// TypeLibType 2 flags the coclass as creatable, so the form is instantiated with new, with the
  /// Guid as its class identifier.
  /// </summary>
  [ComImport, TypeLibType((short) 2), ClassInterface((short) 0), Guid("8396E90C-4D15-11D4-80B5-00B0D0119B1C")]
  public class CParticipantTypeFormClass : _CParticipantTypeForm, CParticipantTypeForm, IObjectSafety, IBBParticipantTypeForm2
  {
    /// <summary>
    /// As in the pledge collection, these restricted PreserveSig members discard any HRESULT they
    /// get.
    /// </summary>
    [DispId(0x60020000), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Missing7();
    [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
    public virtual extern void Missing8();
    [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
    public virtual extern void Missing9();
    /// <summary>
    /// oSC is passed by reference with In and Out, so the COM object can hand back a different
    /// session context and the caller's variable is updated. oFormToCenterOn is optional and
    /// marshaled as IDispatch.
    /// </summary>
    [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In, Optional, MarshalAs(UnmanagedType.IDispatch)] object oFormToCenterOn);
    [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void ShowForm();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
    public virtual extern void CloseDown();
    /// <summary>
    /// The two option values are passed by reference, so callers must supply variables rather than
    /// literals.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
    /// <summary>
    /// Under the IObjectSafety contract, dwOptionsSetMask selects which option bits
    /// dwEnabledOptions changes. All three values here are passed by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
  }

  /// <summary>
  /// It is created the same way as the participant type form, but it implements IObjectSafety
  /// without a second form interface.
  /// </summary>
  [ComImport, TypeLibType((short) 2), ClassInterface((short) 0), Guid("8396E943-4D15-11D4-80B5-00B0D0119B1C")]
  public class CPaymentDistributionFormClass : _CPaymentDistributionForm, CPaymentDistributionForm, IObjectSafety
  {
    [DispId(0x60020000), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Missing7();
    [TypeLibFunc((short) 1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Missing8();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020002)]
    public virtual extern void Missing9();
    /// <summary>
    /// get_AdjustmentServer and set_AdjustmentServer share one DispId and carry SpecialName, so
    /// together they form the getter and setter of one AdjustmentServer property marshaled as
    /// IDispatch.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030001)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    public virtual extern object get_AdjustmentServer();
    /// <summary>
    /// The setter takes its value by reference with In and Out, so the caller passes a variable and
    /// the COM object may change what it holds.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030001)]
    public virtual extern void set_AdjustmentServer([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object __MIDL_4002);
    /// <summary>
    /// This Init takes the session context by value and has no form argument, unlike the
    /// participant type form's Init, which takes it by reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
    public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
    public virtual extern void CloseDown();
    /// <summary>
    /// bModal is false when omitted. oFormToCenterOn is optional and passed by reference, and C#
    /// lets a ref argument be left out when calling a COM import type.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
    public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Optional, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    /// <summary>
    /// These IObjectSafety declarations match the participant type form's, so the same by-reference
    /// rule applies to the getter's option values.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
  }
}
