/*
 * Wraps a COM text stream for .NET callers, forwarding every call unchanged to the COM object. It
 * has methods for writing text or whole lines, for reading the content back as one string or as an
 * IDispatch object, and for saving it to a file. Clear and CloseDown are forwarded the same way.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
	/// <summary>
	/// CoClass for the CDBTextStream interface
	/// </summary>
	[ComImport,Guid("C56A084F-2F9A-4C72-A12E-8150337E960C")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CDBTextStreamClass : _CDBTextStream, CDBTextStream
	{

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809344)]
		public virtual extern void CloseDown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809346)]
		public virtual extern void Clear();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809347)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ReadAll();

		/// <summary>
		/// The result comes back late-bound as IDispatch, so callers receive a plain object and
		/// must cast it or use dynamic dispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809348)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object ReadAllToStream();

		/// <summary>
		/// The file name crosses as a BSTR, and any failure while writing surfaces as a COM
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809349)]
		public virtual extern void SaveAllToFile([In][MarshalAs(UnmanagedType.BStr)] string sFilename);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809350)]
		public virtual extern void WriteText([In][MarshalAs(UnmanagedType.BStr)] string sText);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809351)]
		public virtual extern void WriteTextLine([In][MarshalAs(UnmanagedType.BStr)] string sLine);
	}
}
