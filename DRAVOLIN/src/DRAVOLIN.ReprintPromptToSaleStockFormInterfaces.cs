/*
 * Declares the dual COM interfaces that managed code uses to call an external COM library: a
 * reprint prompt, four forms, a report-info item and its collection. Each interface is ComImport
 * with a fixed GUID, and every member is InternalCall, so the runtime supplies no managed body and
 * forwards each call to the COM object. Each interface begins with a run of restricted PreserveSig
 * slots that hold later members at their vtable positions. The four form interfaces share Init
 * taking an IBBSessionContext, CloseDown, and ShowForm with an optional IDispatch to center on,
 * and three of them also expose a GiftObject property.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DRAVOLIN
{
	/// <summary>
	/// FDual lets callers bind either through the vtable or by DispId through IDispatch.
	/// FNonExtensible tells late-bound callers that no members beyond those listed here will be
	/// added at run time.
	/// </summary>
	[ComImport, Guid("27D50EA9-D493-11D5-A70C-00B0D029A7D3"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _CReprintPrompt
	{
		/// <summary>
		/// Missing7 to Missing27 take DispIds 0x60020000 to 0x60020014 in order. Early-bound calls
		/// go by declaration position, so removing or reordering any of these slots would move
		/// Init, CloseDown and Validate onto the wrong vtable entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing7();
		/// <summary>
		/// PreserveSig on these void slots means a failing HRESULT is dropped instead of being
		/// raised as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020001), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing8();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing9();
		[DispId(0x60020003), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing10();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020004)]
		void Missing11();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020005)]
		void Missing12();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020006)]
		void Missing13();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020007), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing14();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020008)]
		void Missing15();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing16();
		[DispId(0x6002000a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing17();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing18();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000c)]
		void Missing19();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000d)]
		void Missing20();
		[DispId(0x6002000e), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing21();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000f)]
		void Missing22();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020010)]
		void Missing23();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020011)]
		void Missing24();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020012)]
		void Missing25();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020013)]
		void Missing26();
		[DispId(0x60020014), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing27();
		/// <summary>
		/// The context is passed by reference in both directions, so after the call the caller's
		/// variable holds whatever reference the COM side left in it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002a)]
		void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSessionContext);
		/// <summary>
		/// Members without PreserveSig, such as this one, turn a failing HRESULT into a
		/// COMException on the managed side.
		/// </summary>
		[DispId(0x6003002b), MethodImpl(MethodImplOptions.InternalCall)]
		void CloseDown();
		/// <summary>
		/// Validate returns no value, so its outcome reaches managed code only as a change on the
		/// COM object or as a COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002c)]
		void Validate();
	}
	/// <summary>
	/// This interface has three restricted slots, where _CReprintPrompt has twenty-one. Each
	/// interface keeps its own slot count and DispIds, so members can't be copied between
	/// interfaces unchanged.
	/// </summary>
	[ComImport, Guid("C83F0B87-D517-11D5-A70C-00B0D029A7D3"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _CReprintPromptForm
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000)]
		void Missing7();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing8();
		[DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing9();
		/// <summary>
		/// The get_ and set_ pair carry SpecialName and share DispId 0x68030000, which makes them
		/// the property-get and property-put of a single COM property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030000)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBDataObject get_GiftObject();
		/// <summary>
		/// The setter takes the object by reference, so the COM side may change the caller's
		/// reference during the put.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030000)]
		void set_GiftObject([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBDataObject giftObject);
		/// <summary>
		/// Init comes after the GiftObject accessors in declaration order, and that order is the
		/// vtable order early binding depends on.
		/// </summary>
		[DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)]
		void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSC);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
		void CloseDown();
		/// <summary>
		/// The form to center on is marshaled as IDispatch and marked Optional with no default
		/// value. It is passed by reference, so the callee may replace it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
		void ShowForm([MarshalAs(UnmanagedType.IDispatch), Optional, In, Out] ref object oFormToCenterOn);
	}
	/// <summary>
	/// Unlike _CReprintPromptForm, this interface declares CloseDown before Init and takes the
	/// session context by value.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("8396E8D4-4D15-11D4-80B5-00B0D0119B1C")]
	public interface _CRescheduleWizardForm
	{
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing7();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing8();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020002)]
		void Missing9();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030000)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBDataObject get_GiftObject();
		/// <summary>
		/// A non-null giftObject must be a COM object that can be marshaled as an interface
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030000)]
		void set_GiftObject([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBDataObject giftObject);
		[DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall)]
		void CloseDown();
		/// <summary>
		/// With [In] only, the context goes one way, and the caller's reference is never replaced.
		/// </summary>
		[DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)]
		void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSC);
		/// <summary>
		/// bModal defaults to false through DefaultParameterValue and bViewOnly through a C#
		/// default. For example, ShowForm(true, ref owner) sends bModal true and bViewOnly false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
		void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bViewOnly = false);
	}
	/// <summary>
	/// DispIds here start at 0x60030004 for CloseDown, and no GiftObject property is declared.
	/// </summary>
	[ComImport, Guid("0440A48A-C958-40F9-A034-5F7D89391256"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _CRoomAvailabilityForm
	{
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing7();
		[DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing8();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002)]
		void Missing9();
		/// <summary>
		/// CloseDown is declared before Init, which fixes its vtable slot ahead of Init.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
		void CloseDown();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
		void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSC);
		/// <summary>
		/// ShowForm here takes only the form to center on, with no modal or view-only flags.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
		void ShowForm([MarshalAs(UnmanagedType.IDispatch), In, Out, Optional] ref object oFormToCenterOn);
	}
	/// <summary>
	/// Only restricted PreserveSig slots Missing7 to Missing12 are declared, so managed code can
	/// call nothing on this interface beyond what IUnknown and IDispatch provide.
	/// </summary>
	[ComImport, Guid("44445345-4D14-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _CSOReportInfo
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000)]
		void Missing7();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing9();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing10();
		[DispId(0x60020004), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing11();
		[DispId(0x60020005), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing12();
	}
	/// <summary>
	/// The collection inherits IEnumerable, so foreach over it goes through the enumerator declared
	/// below.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("44445347-4D14-11D4-80B5-00B0D0119B1C")]
	public interface _CSOReportInfos : IEnumerable
	{
		/// <summary>
		/// The six restricted slots match those of _CSOReportInfo and keep Add at the seventh
		/// vtable position.
		/// </summary>
		[DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing7();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing9();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing10();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing11();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020005)]
		void Missing12();
		/// <summary>
		/// Add takes no arguments and returns the added item as an interface reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CSOReportInfo Add();
		/// <summary>
		/// Count is declared as a method, not a property, so callers must write Count().
		/// </summary>
		[DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
		int Count();
		/// <summary>
		/// IsMember takes an integer ID, while Item and Remove take a VARIANT.
		/// </summary>
		[DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
		bool IsMember([In] int lSOReportInfoID);
		/// <summary>
		/// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. Any value that
		/// converts to one can be passed, and the COM side decides which kinds it accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CSOReportInfo Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the returned COM enumerator as
		/// an IEnumerator, and the new modifier hides the inherited IEnumerable.GetEnumerator so
		/// that foreach uses this declaration.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		/// <summary>
		/// The argument is marshaled as a VARIANT, so the same parameter can carry either an item
		/// or a key.
		/// </summary>
		[DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In, MarshalAs(UnmanagedType.Struct)] object vSOReportInfoOrKey);
	}
	/// <summary>
	/// The members match _CRescheduleWizardForm, but Init takes the context by reference and
	/// GiftObject uses DispId 0x68030002 instead of 0x68030000.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("8396E8D0-4D15-11D4-80B5-00B0D0119B1C")]
	public interface _CSaleStockForm
	{
		[DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing7();
		[DispId(0x60020001), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing8();
		[DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing9();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030002)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBDataObject get_GiftObject();
		/// <summary>
		/// The setter shares DispId 0x68030002 with the getter and passes the object by reference,
		/// so the callee may replace the caller's reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030002)]
		void set_GiftObject([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBDataObject giftObject);
		[DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
		void CloseDown();
		/// <summary>
		/// This Init is declared after CloseDown, as in _CRescheduleWizardForm, but here the callee
		/// may replace the caller's session context.
		/// </summary>
		[DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
		void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSC);
		/// <summary>
		/// ShowForm has the same signature and defaults as the one on _CRescheduleWizardForm, with
		/// both flags false unless given.
		/// </summary>
		[DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
		void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bViewOnly = false);
	}
}
