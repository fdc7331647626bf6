/*
 * Imported COM interface bound by its GUID that hands out report instances, service objects and
 * ProgID strings for enumerated object kinds, and reads user preferences; three placeholder
 * entries fill its first slots, and the remaining calls go to the COM object by DispId.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, Guid("13FCEC62-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType((short)0x10D0)]
	public interface _REServices
	{
		/// <summary>
		/// The placeholders must stay first and in this order, because each later method's slot
		/// follows from its position.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000), TypeLibFunc((short)1)]
		void Missing7();
		
		[TypeLibFunc((short)1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing8();
		
		[TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
		void Missing9();
		
		[DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBReportInstance CreateReportInstance([In] EReR_ReportTypes lReportType);
		
		/// <summary>
		/// The result arrives as an IDispatch object, so the caller must cast it or call it
		/// late-bound.
		/// </summary>
		[DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateServiceObject([In] bbServiceObjects lServiceID);
		
		[DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetProgIDForDataObject([In] bbDataObjConstants lDataObjectConst);
		
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		string GetProgIDForMetaProvider([In] bbMetaObjects lMetaObjectConst);
		
		[DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetProgIDForUIObject([In] bbDataObjConstants lDataObjectConst);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
		void CloseDown();
		
		/// <summary>
		/// The session context travels in and out, so the callee may replace the caller's
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
		void Init([MarshalAs(UnmanagedType.Interface), Out, In] ref IBBSessionContext oSessionContext);
		
		/// <summary>
		/// The preference comes back as a VARIANT, so the caller must check its runtime type.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		object GetUserPref([In] EUSERFields lFieldConstant);
	}
}
