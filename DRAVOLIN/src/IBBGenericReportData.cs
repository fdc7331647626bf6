/*
 * Declares a COM dual interface with two members. One call returns a single column value extracted
 * from a raw data VARIANT, and a getter exposes the metadata object that describes the columns.
 * The native object does all the work.
 */
#pragma warning disable 1591

namespace DRAVOLIN
{

	[global::System.Runtime.InteropServices.GuidAttribute("36EE030E-9E92-11D3-9089-00C04F648884")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public interface IBBGenericReportData
	{
		
		/// <summary>
		/// Both arguments are VARIANTs, so a column number passed as a C# int is boxed and crosses
		/// as VT_I4. The result is also a VARIANT typed as object, so check its runtime type before
		/// casting it.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809345)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object GetColumnData([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vRawData, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object lColumnNumber);

		
		[global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
		IBBGenericReportMetaObject MetaObject
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
			[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
	}
}
#pragma warning restore 1591
