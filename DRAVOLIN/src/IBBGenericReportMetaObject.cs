/*
 * Declares a COM dual interface that describes report columns: how many there are, and for each
 * column number a header string, a format code and a field length. Every per-column member takes a
 * 32-bit column number. The native object decides the numbering base and how it handles numbers
 * out of range.
 */
#pragma warning disable 1591

namespace DRAVOLIN
{

	[global::System.Runtime.InteropServices.GuidAttribute("36EE030C-9E92-11D3-9089-00C04F648884")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public interface IBBGenericReportMetaObject
	{
		
		[global::System.Runtime.InteropServices.DispIdAttribute(1745027075)]
		int ColumnCount
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1745027075)]
			[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// C# supports parameterized properties only as indexers, so the header property becomes
		/// this[int]. IndexerName keeps its COM name, ColumnHeader. The BSTR result arrives as a
		/// managed string.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("ColumnHeader")]
		[global::System.Runtime.InteropServices.DispIdAttribute(1745027074)]
		string this[[global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)] int lColumnNumber]
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1745027074)]
			[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The format and field-length properties also take a parameter, but they are declared as
		/// plain get_ methods that callers invoke directly. The enum crosses as a 32-bit integer
		/// and is cast straight to EFormatDescriptors. A value outside the declared members
		/// therefore still arrives typed as that enum.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1745027073)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		EFormatDescriptors get_ColumnFormat([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)] int lColumnNumber);

		[global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int get_ColumnFieldLength([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)] int lColumnNumber);
	}
}
#pragma warning restore 1591
