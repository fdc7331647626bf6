/*
 * Exposes a native update component through COM interop. It has no event source interface, so it
 * raises no events to .NET. Databases and documents cross the boundary as IManage interface
 * pointers, and paths cross as BSTRs. Each of the eight methods is an extern call carried out
 * entirely by the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanbeTor
{
	/// <summary>
	/// TypeLibTypeFlags.FCanCreate marks the coclass as creatable, which allows `new
	/// PortableUpdateClass()`.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("3F252008-E304-11D2-BFF6-00C04F6803E0")]
	public class PortableUpdateClass : IPortableUpdate, PortableUpdate
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void WriteCaptions([In][MarshalAs(UnmanagedType.Interface)] IManage.INRTDatabase db);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void WriteForms([In][MarshalAs(UnmanagedType.Interface)] IManage.INRTDatabase db);

		/// <summary>
		/// The return is marshaled as an interface pointer and surfaces as IManage.NRTDocument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IManage.NRTDocument GetDocumentFromPath([In][MarshalAs(UnmanagedType.BStr)] string docPath);

		/// <summary>
		/// Two results come back from this call: the attribute value as a VARIANT-marshaled object,
		/// and docExists through a separate out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetDocAttributeFromPath([In][MarshalAs(UnmanagedType.BStr)] string docPath, [In] IManage.AttributeID attrID, out bool docExists);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void MoveToEcho([In][MarshalAs(UnmanagedType.Interface)] IManage.NRTDocument doc);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void CreateLocalDocument([In][MarshalAs(UnmanagedType.Interface)] IManage.NRTDocument pDoc, [In] bool bEcho);

		/// <summary>
		/// The bool result comes back using COM's default VARIANT_BOOL marshaling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern bool AreDocumentsCheckedout([In][MarshalAs(UnmanagedType.Interface)] IManage.INRTDatabase pDatabase);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void UpdateDocumentProfile([In][MarshalAs(UnmanagedType.Interface)] IManage.NRTDocument pDoc, [In] bool bEcho);
	}
}
