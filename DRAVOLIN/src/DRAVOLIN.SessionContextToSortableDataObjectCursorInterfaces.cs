/*
 * Declares COM interop interfaces so that managed code can call members of an existing COM
 * component through the runtime's COM wrappers. The interfaces cover a session context, a call
 * that applies settings by numeric ID, a shell host and a cursor with a sort order. The shell host
 * returns the session context, and the session context returns further service objects such as the
 * transactor, the UI dispatcher, security and the code cache. Each interface only declares
 * signatures and dispatch IDs, and no managed logic runs behind them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// The Guid is the interface ID that the runtime asks the COM object for when a reference is
	/// cast to this interface, so it must stay unchanged for calls to bind.
	/// </summary>
	[TypeLibType(4288)]
	[Guid("9C06FD18-0D04-11D2-BC7D-00E0290E1347")]
	[ComImport]
	public interface IBBSessionContext
	{
		/// <summary>
		/// The getter and setter of a property share one DispId because COM treats them as the get
		/// and put halves of the same dispatch member.
		/// </summary>
		[DispId(1745027081)]
		IBBErrorObject ErrorObject
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027081)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1745027079)]
		BBModuleNumber ModuleNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027079)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027079)]
			[TypeLibFunc(65)]
			[param: In]
			set;
		}

		/// <summary>
		/// InternalCall on these members means the body comes from the runtime's COM call path
		/// rather than from managed code.
		/// </summary>
		[DispId(1610809356)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(65)]
		void CloseDown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(64)]
		[DispId(1610809357)]
		void Validate();

		/// <summary>
		/// BStr marshaling converts between a .NET string and a COM BSTR in each direction that the
		/// accessor uses.
		/// </summary>
		[DispId(1745027078)]
		string IniFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(65)]
			[DispId(1745027078)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1745027078)]
			[TypeLibFunc(65)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// MainForm travels as a plain IDispatch pointer, so the callee sees only late-bound
		/// members and not a typed interface.
		/// </summary>
		[DispId(1745027077)]
		object MainForm
		{
			[DispId(1745027077)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
			[DispId(1745027077)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		[DispId(1745027076)]
		string RegRoot
		{
			[DispId(1745027076)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1745027076)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(65)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1745027075)]
		int CurrentUserID
		{
			[DispId(1745027075)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1745027075)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(65)]
			[param: In]
			set;
		}

		[DispId(1745027073)]
		string MsgBoxCaption
		{
			[DispId(1745027073)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027073)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1745027088)]
		bbInstalledCountries InstalledCountry
		{
			[DispId(1745027088)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027088)]
			[TypeLibFunc(65)]
			[param: In]
			set;
		}

		[DispId(1745027083)]
		IBBTransactor Transactor
		{
			[DispId(1745027083)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1745027084)]
		IBBUIDispatcher UIDispatcher
		{
			[DispId(1745027084)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// VBAObject is declared as an explicit get_/set_ method pair under one DispId because its
		/// setter takes the object by ref, which a C# property setter cannot express.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027085)]
		[TypeLibFunc(65)]
		void set_VBAObject(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			ref IBBVBAObject __MIDL_0295);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027085)]
		[TypeLibFunc(65)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBVBAObject get_VBAObject();

		/// <summary>
		/// SetSuperData stores an object under a string key. The getter under DispId 1745027104 is
		/// exposed as the SuperData indexer.
		/// </summary>
		[TypeLibFunc(65)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809369)]
		void SetSuperData(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string sLickKey,
			[In]
			[MarshalAs(UnmanagedType.IDispatch)]
			object oSuperData);

		/// <summary>
		/// The indexer is get-only and keyed by string, so C# code can read it as context[key] but
		/// cannot assign through it.
		/// </summary>
		[IndexerName("SuperData")]
		[DispId(1745027104)]
		object this[
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string sLicKey]
		{
			[DispId(1745027104)]
			[TypeLibFunc(65)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(1610809377)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(65)]
		void SetSuperDataGL(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string sLickKey,
			[In]
			[MarshalAs(UnmanagedType.IDispatch)]
			object oSuperData);

		/// <summary>
		/// C# gives every indexer on a type the same name, and this one is already SuperData, so
		/// this second keyed getter has to be a plain SpecialName method.
		/// </summary>
		[DispId(1745027106)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[TypeLibFunc(65)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object get_SuperDataGL(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string sLicKey);

		[DispId(1745027107)]
		IBBObjectCooler ObjectCooler
		{
			[DispId(1745027107)]
			[TypeLibFunc(65)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1745027108)]
		IBBObjectDispatcher ObjectDispatcher
		{
			[DispId(1745027108)]
			[TypeLibFunc(64)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1745027109)]
		IBBStandardCollection GlobalObjects
		{
			[DispId(1745027109)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(65)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1745027110)]
		IBBPrinterInfo PrinterInfo
		{
			[DispId(1745027110)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1745027112)]
		IBBSecurityAccess Security
		{
			[DispId(1745027112)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// LockInfo is a keyed read-only property exposed as a method for the same reason: only one
		/// indexer name is possible.
		/// </summary>
		[SpecialName]
		[TypeLibFunc(65)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027113)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBLockInfo get_LockInfo(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string sLicKey);

		[DispId(1745027114)]
		int Reserved_1
		{
			[TypeLibFunc(64)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027114)]
			get;
		}

		/// <summary>
		/// The value returned depends on which BBVersionInfo member is passed.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027115)]
		int get_VersionInfo(
			[In]
			BBVersionInfo lInfoID);

		/// <summary>
		/// VBAObject2 repeats the by-ref accessor pattern of VBAObject, with its own DispId and
		/// interface type.
		/// </summary>
		[DispId(1745027116)]
		[TypeLibFunc(65)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_VBAObject2(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			ref IBBVBAObject2 __MIDL_0307);

		[TypeLibFunc(65)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027116)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBVBAObject2 get_VBAObject2();

		[DispId(1745027117)]
		IBBCodeCache CodeCache
		{
			[DispId(1745027117)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(65)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
	/// <summary>
	/// Callers supply a numeric setting ID together with a value that is marshaled as a VARIANT, so
	/// the value can be any type COM can hold in one.
	/// </summary>
	[TypeLibType(4288)]
	[Guid("A0F66E30-A3C6-4540-9767-0BDD9F54734E")]
	[ComImport]
	public interface IBBSetAdditionalAPIInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809344)]
		void SetAdditionalInfo(
			[In]
			int lSettingID,
			[In]
			[MarshalAs(UnmanagedType.Struct)]
			object vSettingValue);
	}
	/// <summary>
	/// The shell host is the entry point from which the session context and the HTML documents of
	/// its frames can be reached.
	/// </summary>
	[TypeLibType(4288)]
	[Guid("659ADB4F-33CA-11D3-9062-00C04F75D3B8")]
	[ComImport]
	public interface IBBShellHost
	{
		/// <summary>
		/// SessionContext is get-only, so the caller cannot replace the context the host holds.
		/// </summary>
		[DispId(1745027075)]
		IBBSessionContext SessionContext
		{
			[DispId(1745027075)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Both arguments are VARIANTs passed by reference in and out, so the callee may change
		/// them. vArgs is Optional and may be left out by COM callers.
		/// </summary>
		[DispId(1610809348)]
		[TypeLibFunc(65)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadPage(
			[In][Out]
			[MarshalAs(UnmanagedType.Struct)]
			ref object vURL,
			[Optional]
			[In][Out]
			[MarshalAs(UnmanagedType.Struct)]
			ref object vArgs);

		/// <summary>
		/// DocumentLeft and DocumentTop are typed as MSHTML documents, while DocumentMain is
		/// returned only as IDispatch and must be used late-bound or cast.
		/// </summary>
		[DispId(1745027074)]
		mshtml.DispHTMLDocument DocumentLeft
		{
			[DispId(1745027074)]
			[TypeLibFunc(65)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1745027073)]
		mshtml.DispHTMLDocument DocumentTop
		{
			[DispId(1745027073)]
			[TypeLibFunc(65)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1745027072)]
		object DocumentMain
		{
			[DispId(1745027072)]
			[TypeLibFunc(65)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// All four integers are in-out references, so a C# caller must assign each variable before
		/// the call, and the values present after the call are the ones the callee left.
		/// </summary>
		[TypeLibFunc(65)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809349)]
		void getClientArea(
			[In][Out]
			ref int lx,
			[In][Out]
			ref int ly,
			[In][Out]
			ref int lw,
			[In][Out]
			ref int lHt);

		/// <summary>
		/// lEventID selects the event through the BBShellDocEvents enumeration, and the optional
		/// VARIANT carries any data that goes with it, in either direction.
		/// </summary>
		[DispId(1610809350)]
		[TypeLibFunc(65)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DocEvent(
			[In]
			BBShellDocEvents lEventID,
			[Optional]
			[In][Out]
			[MarshalAs(UnmanagedType.Struct)]
			ref object vArgs);

		/// <summary>
		/// Both strings are passed by reference as BSTRs but are marked In only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(65)]
		[DispId(1745027077)]
		void TipOfTheDay(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			ref string sImg,
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			ref string sTipText);
	}
	/// <summary>
	/// The cursor interface holds a single read-write member, its sort order.
	/// </summary>
	[TypeLibType(4288)]
	[Guid("5D760D7C-0F0B-4E06-9037-7371AEDB2E5B")]
	[ComImport]
	public interface IBBSortableDataObjectCursor
	{
		/// <summary>
		/// The getter and setter share a DispId, so reading after a write goes to the same COM
		/// property on the object.
		/// </summary>
		[DispId(1610809345)]
		bbSortOrders SortOrder
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809345)]
			get;
			[DispId(1610809345)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}
}
