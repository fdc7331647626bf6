/*
 * Declares managed views of COM interfaces so .NET code can call native objects: a record
 * collection, several form-style objects, a hierarchy object and a filter. Each interface is
 * ComImport with a fixed Guid, so the runtime binds calls to the native object's vtable in
 * declaration order, not by name. The form-style interfaces share an Init, ShowForm and CloseDown
 * shape, with a session context handed to Init. Nothing in these declarations enforces the order
 * in which those methods are called. Methods without PreserveSig raise failing HRESULTs as
 * exceptions. The void PreserveSig ones discard the HRESULT.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// A countable, indexable and enumerable collection of CRecord objects. DefaultMember("Item")
	/// makes Item the default member for late-bound callers. Deriving from IEnumerable lets foreach
	/// run through GetEnumerator.
	/// </summary>
	[ComImport, TypeLibType(4304), DefaultMember("Item"), Guid("4582EFF6-6237-4C7E-AE8A-929ED32D0887")]
    public interface _CGroupRecords : IEnumerable
    {
		/// <summary>
		/// The void PreserveSig methods in this run hold vtable slots, in order, so that Count,
		/// Item and GetEnumerator land at the slots the native object expects. Deleting, adding or
		/// reordering any of them shifts every later call onto the wrong native function. Because
		/// they return void under PreserveSig, any HRESULT they produce is dropped.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1), DispId(0x60020000)]
		void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1), DispId(0x60020001)]
		void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020002), TypeLibFunc(1)]
		void Missing9();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1), DispId(0x60020003)]
		void Missing10();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1), DispId(0x60020004)]
		void Missing11();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1), DispId(0x60020005)]
		void Missing12();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020006), TypeLibFunc(1)]
		void Missing13();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1), DispId(0x60020007)]
		void Missing14();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1), DispId(0x60020008)]
		void Missing15();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1), DispId(0x60020009)]
		void Missing16();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6002000a), TypeLibFunc(1)]
		void Missing17();
		[DispId(0x6002000b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing18();
		[DispId(0x6002000c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing19();
		[DispId(0x6002000d), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing20();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6002000e), TypeLibFunc(1)]
		void Missing21();
		[TypeLibFunc(1), DispId(0x6002000f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing22();
		[DispId(0x60020010), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing23();
		[DispId(0x60020011), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing24();
		/// <summary>
		/// Not PreserveSig, so a failing HRESULT from the native side surfaces as an exception. The
		/// int returned is the unwrapped out value.
		/// </summary>
		[DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int Count();
		/// <summary>
		/// vIndex is marshalled as a VARIANT, so whatever index types the native collection accepts
		/// pass through unchanged. The result comes back as the CRecord interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CRecord Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
		/// <summary>
		/// The custom marshaler wraps the native enumerator returned here as an IEnumerator. That
		/// is what lets the inherited IEnumerable contract and foreach work over the records.
		/// </summary>
		[TypeLibFunc(0x40), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();
    }


	/// <summary>
	/// Wizard-style object that holds a participant data object and shows a form. Its members start
	/// directly with ParticipantObject, so no filler slots are declared ahead of it.
	/// </summary>
	[ComImport, TypeLibType(4304), Guid("F71B7968-42C8-4312-8489-8E44D0521B54")]
    public interface _CGroupWizard
    {
		/// <summary>
		/// get_ and set_ParticipantObject share one DispId, making them the read and write halves
		/// of one property. The getter is declared first, so it takes the earlier vtable slot;
		/// swapping the two would cross the calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030006)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBDataObject get_ParticipantObject();
		/// <summary>
		/// The value is passed by reference, in and out, so the native side may replace the
		/// caller's variable during the write.
		/// </summary>
		[DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void set_ParticipantObject([Out, In, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3307);
		[DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void CloseDown();
		/// <summary>
		/// bFromBatch is an optional in/out bool that defaults to false. Because it is passed by
		/// ref, the callee can change the caller's flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)]
		void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC, [Out, In, Optional, DefaultParameterValue(false)] ref bool bFromBatch);
		/// <summary>
		/// All four parameters are optional, and bModal defaults to false. oFormToCenterOn goes as
		/// an IDispatch and oMoveServer as an interface, both by ref, so the native side can update
		/// the caller's references.
		/// </summary>
		[DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [Out, In, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject, [Out, In, Optional, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
    }

	/// <summary>
	/// Form object with six void PreserveSig slots ahead of CloseDown, Init and ShowForm. Those
	/// slots keep the three callable methods at their native offsets.
	/// </summary>
	[ComImport, TypeLibType(4304), Guid("BB6F0DAF-4F89-11D5-803E-00E0290ECC04")]
    public interface _CGoalSumForm
    {
		[TypeLibFunc(1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001), TypeLibFunc(1)]
		void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002), TypeLibFunc(1)]
		void Missing9();
		[TypeLibFunc(1), DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing10();
		[TypeLibFunc(1), DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing11();
		[TypeLibFunc(1), DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing12();
		/// <summary>
		/// CloseDown is declared before Init here, and that order must be kept. The vtable
		/// position, not the name, decides which native function runs.
		/// </summary>
		[DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void CloseDown();
		/// <summary>
		/// Here the session context is passed by value, so the callee cannot replace the caller's
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
		void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
		/// <summary>
		/// Unlike _CGroupWizard.ShowForm, bModal is passed by ref. bDoNotCloseDataObject has a C#
		/// default of true, whereas the _CGroupWizard declaration gives that parameter no default
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
		void ShowForm([In, Out, Optional, DefaultParameterValue(false)] ref bool bModal, [In, Optional, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bDoNotCloseDataObject=true);
    }
	
	
	/// <summary>
	/// Form interface with no slots declared ahead of its three methods, so Init is the first
	/// method after the inherited COM members.
	/// </summary>
	[ComImport, TypeLibType(4304), Guid("5A40BCF3-465C-43E2-B208-9463CFC5E7BB")]
    public interface _CGivingScoreOverrideForm
    {
		/// <summary>
		/// Unlike the other Init methods, the session context is passed by ref here, so the native
		/// side can replace the caller's reference.
		/// </summary>
		[DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Init([Out, In, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
		[DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void CloseDown();
		/// <summary>
		/// ShowForm takes only the optional form to center on, sent as an IDispatch by ref.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
		void ShowForm([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
	
	
	/// <summary>
	/// Hierarchy interface whose callable members come after eighteen void PreserveSig slots.
	/// CopyFrom, UserRestrictedByFunds and CanAddAsChild reach the right native functions only
	/// while those slots stay exactly as declared.
	/// </summary>
	[ComImport, TypeLibType(4304), Guid("76D5CBB9-6546-4A19-B300-8CE607C54B9E")]
    public interface _CGivingHierarchy
    {
		[DispId(0x60020000), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing7();
		[DispId(0x60020001), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing8();
		[TypeLibFunc(1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing9();
		[TypeLibFunc(1), DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing10();
		[TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
		void Missing11();
		[DispId(0x60020005), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing12();
		[TypeLibFunc(1), DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing13();
		[TypeLibFunc(1), DispId(0x60020007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing14();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020008)]
		void Missing15();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020009)]
		void Missing16();
		[DispId(0x6002000a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
		void Missing17();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x6002000b)]
		void Missing18();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000c), TypeLibFunc(1)]
		void Missing19();
		[DispId(0x6002000d), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing20();
		[DispId(0x6002000e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
		void Missing21();
		[DispId(0x6002000f), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing22();
		[TypeLibFunc(1), DispId(0x60020010), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing23();
		[DispId(0x60020011), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
		void Missing24();
		/// <summary>
		/// Copies from another CGivingHierarchy, marshalled as its interface. bCopyChildren chooses
		/// whether that object's children are included.
		/// </summary>
		[DispId(0x60030050), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void CopyFrom([In, MarshalAs(UnmanagedType.Interface)] CGivingHierarchy oCopyFromGivingHierarchy, [In] bool bCopyChildren);
		/// <summary>
		/// Returns a bool with no parameters. As with the other non-PreserveSig members, a failing
		/// HRESULT becomes an exception rather than a false result.
		/// </summary>
		[DispId(0x60030051), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool UserRestrictedByFunds();
		/// <summary>
		/// The answer comes back as a VARIANT mapped to object, so callers need to check its
		/// runtime type rather than assume a bool. oGH is passed by ref, so the call may swap the
		/// caller's reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030053)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object CanAddAsChild([In, Out, MarshalAs(UnmanagedType.Interface)] ref CGivingHierarchy oGH);
    }

	
	/// <summary>
	/// Form interface with three void PreserveSig slots before CloseDown, Init and ShowForm. It has
	/// the same shape as _CGoalSumForm, but with a one-argument ShowForm.
	/// </summary>
	[ComImport, TypeLibType(4304), Guid("D6487CDD-FF26-4B59-A1D0-FDA05207C1F1")]
    public interface _CGuestsForm
    {
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000), TypeLibFunc(1)]
		void Missing7();
		[DispId(0x60020001), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing8();
		[TypeLibFunc(1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing9();
		[DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void CloseDown();
		[DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
		/// <summary>
		/// Only the optional form to center on is passed, as an IDispatch by ref.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
		void ShowForm([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
	
	/// <summary>
	/// Filter interface that exposes a single ExcludeIDs property, typed as IBBStandardCollection.
	/// </summary>
	[ComImport, TypeLibType(4304), Guid("111D09B5-51BE-430E-9492-C61C39B03054")]
    public interface _CIndRelFilter
    {
		/// <summary>
		/// The setter is declared before the getter, the reverse of ParticipantObject above, and
		/// each interface must keep its own native order. Both halves share one DispId. The setter
		/// takes the collection by ref, so the callee may replace the caller's reference.
		/// </summary>
		[DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void set_ExcludeIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_2410);
		[DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBStandardCollection get_ExcludeIDs();
    }
}
