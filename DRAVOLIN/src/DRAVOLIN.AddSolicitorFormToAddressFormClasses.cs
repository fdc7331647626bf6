/*
 * Declares managed wrappers for three creatable COM classes, so .NET code can create each one with
 * new and call the native object named by its class GUID. Every member is extern with no managed
 * body, and the runtime's COM interop forwards each call to that native object. Each class has an
 * Init method that takes an IBBSessionContext, plus ShowForm and CloseDown. Nothing in these
 * declarations makes a caller run Init before ShowForm. The address class also exposes paired
 * get_/set_ accessors, several interfaces and an event source.
 */
namespace DRAVOLIN
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ClassInterface(None) means no class interface is generated, so callers reach the object only
	/// through the listed interfaces. These include IObjectSafety, which a host uses to query and
	/// set safety options.
	/// </summary>
	[ComImport, Guid("8396E8FB-4D15-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class CAddSolicitorFormClass : _CAddSolicitorForm, CAddSolicitorForm, IObjectSafety
	{
		/// <summary>
		/// PreserveSig keeps the native signature exactly as declared, so for these restricted
		/// slots the runtime does not turn a returned HRESULT into an exception.
		/// </summary>
		[DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing7();
		[DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing8();
		[DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing9();

		/// <summary>
		/// Init has no PreserveSig, so a failing HRESULT surfaces as a COMException. The first
		/// three arguments are [In, Out] ref, so the native side may replace the caller's
		/// references, while oFormToCenterOn is passed by value and may be omitted.
		/// </summary>
		[DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oAssignment, [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oConstituent, [In, Optional, MarshalAs(UnmanagedType.IDispatch)] object oFormToCenterOn);

		[DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ShowForm();

		[DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CloseDown();

		/// <summary>
		/// This is the IObjectSafety query: the host passes an interface ID and receives the
		/// options supported and currently enabled. No DispId is given because IObjectSafety is
		/// called through its vtable, not through IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

		/// <summary>
		/// Under the IObjectSafety contract, only the bits set in dwOptionsSetMask change, and each
		/// takes its value from dwEnabledOptions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
	}

	/// <summary>
	/// Unlike the other two classes, this one implements neither IObjectSafety nor an event source,
	/// and its Init takes only the session context.
	/// </summary>
	[ComImport, Guid("07CC509D-4D15-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CAdditionalOptionsFormClass : _CAdditionalOptionsForm, CAdditionalOptionsForm
	{
		[DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);

		/// <summary>
		/// If bModal is omitted it arrives as false, through DefaultParameterValue. oFormToCenterOn
		/// is an optional by-reference IDispatch that the native side may overwrite.
		/// </summary>
		[DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);

		[DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CloseDown();
	}

	/// <summary>
	/// ComSourceInterfaces names __CAddressForm as the outgoing event interface; the string is a
	/// name list ended by a double null. Implementing __CAddressForm_Event lets managed code attach
	/// event handlers. One native object answers through all of the listed interfaces.
	/// </summary>
	[ComImport, ComSourceInterfaces("DRAVOLIN.__CAddressForm\0\0"), Guid("07CC507A-4D15-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class CAddressFormClass : _CAddressForm, CAddressForm, __CAddressForm_Event, IObjectSafety, IBBAddressForm, IBBAddressForm2
	{
		[DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing7();
		[DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing8();
		[DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing9();

		/// <summary>
		/// bReadOnly is false when omitted. The parameter list matches IBBAddressForm.Init below,
		/// which is a separate entry reached only through that interface.
		/// </summary>
		[DispId(1610809355), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional, DefaultParameterValue(false)] bool bReadOnly);

		[DispId(1610809356), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CloseDown();

		/// <summary>
		/// A get_ and a set_ that share one DispId form a single type-library property. Here
		/// 1745027081 links get_ConstitAddresses to set_ConstitAddresses.
		/// </summary>
		[DispId(1745027081), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBBUICollection get_ConstitAddresses();

		/// <summary>
		/// Setters take their value by [In, Out] ref, so the caller must pass a variable, which the
		/// native side may write back into after the call.
		/// </summary>
		[DispId(1745027081), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_ConstitAddresses([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBUICollection __MIDL_2655);

		[DispId(1745027080), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBBMoveServer get_MoveServer();

		[DispId(1745027080), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_MoveServer([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer __MIDL_2657);

		/// <summary>
		/// Integer properties return their value directly. A failure throws a COMException instead
		/// of returning a marker value.
		/// </summary>
		[DispId(1745027079), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_FieldDefaultSetID();

		[DispId(1745027079), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_FieldDefaultSetID([In, Out] ref int __MIDL_2659);

		[DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_CurrentAddressID();

		[DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_CurrentAddressID([In, Out] ref int __MIDL_2661);

		[DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Caption();

		/// <summary>
		/// The string crosses as a BSTR in both directions, so the caller's variable may hold the
		/// native side's value after the call.
		/// </summary>
		[DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_Caption([In, Out, MarshalAs(UnmanagedType.BStr)] ref string __MIDL_2663);

		/// <summary>
		/// Because no MarshalAs is given, these bool values use the COM interop default,
		/// VARIANT_BOOL.
		/// </summary>
		[DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_PreferredOnly();

		[DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_PreferredOnly([In, Out] ref bool __MIDL_2665);

		[DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_DeleteOnly();

		[DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_DeleteOnly([In, Out] ref bool __MIDL_2667);

		[DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_LoadForConstituentBatch();

		[DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_LoadForConstituentBatch([In, Out] ref bool __MIDL_2669);

		/// <summary>
		/// This ShowForm takes no arguments, unlike CAdditionalOptionsFormClass.ShowForm, which
		/// takes a modal flag and a form to center on.
		/// </summary>
		[DispId(1610809357), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ShowForm();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);

		/// <summary>
		/// Explicit implementations can be called only through an IBBAddressForm reference. The
		/// public Init, CloseDown and ShowForm above serve the class's other interface, and both
		/// sets reach the same native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IBBAddressForm.ShowForm();

		/// <summary>
		/// ExcludeID can be read and written through IBBAddressForm. [param: In] on the setter
		/// marshals the value one way, into the native object.
		/// </summary>
		extern int IBBAddressForm.ExcludeID
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// GotoID has only a getter, so code holding IBBAddressForm can read it from the native
		/// object but never assign it.
		/// </summary>
		extern int IBBAddressForm.GotoID
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IBBAddressForm.Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional, DefaultParameterValue(false)] bool bReadOnly);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IBBAddressForm.CloseDown();

		/// <summary>
		/// From here to the end, the accessors carry no DispId. Each setter still takes its
		/// argument by [In, Out] ref.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_ErrorNumber();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_ErrorNumber([In, Out] ref int __MIDL_0931);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_FromParticipant();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_FromParticipant([In, Out] ref bool __MIDL_0933);

		/// <summary>
		/// The client is an interface reference held by the native object. Its setter passes the
		/// caller's reference by ref, so the native side may swap it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBBAddressFormClient get_AddressFormClient();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_AddressFormClient([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBAddressFormClient __MIDL_0936);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_UseOKCancelMode();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_UseOKCancelMode([In, Out] ref bool __MIDL_1348);
	}
}
