/*
 * Wraps a COM set of named text streams for .NET callers. Init takes a session context, and
 * callers can test a name with Exists, remove it with DeleteStream, or obtain a CDBTextStream from
 * OpenStream. Each call is forwarded to the COM object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
	/// <summary>
	/// CoClass for the CDBTextStreams interface
	/// </summary>
	[ComImport,Guid("6A9A2ED5-6C67-4F96-83F4-999ED204A70A")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CDBTextStreamsClass : _CDBTextStreams, CDBTextStreams
	{

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809345)]
		public virtual extern void CloseDown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809346)]
		public virtual extern void DeleteStream([In][MarshalAs(UnmanagedType.BStr)] string sStreamName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809347)]
		public virtual extern bool Exists([In][MarshalAs(UnmanagedType.BStr)] string sStreamName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809348)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

		/// <summary>
		/// The stream comes back marshaled as a COM interface pointer, typed as the CDBTextStream
		/// wrapper interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809349)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CDBTextStream OpenStream([In][MarshalAs(UnmanagedType.BStr)] string sStreamName);
	}
}
