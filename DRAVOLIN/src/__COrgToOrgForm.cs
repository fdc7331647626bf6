/*
 * Declares the COM dispatch interface for an organization-to-organization relationship form, with
 * the same five members and DispIds as the individual-to-organization and
 * organization-to-individual forms but no delegate types.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
namespace DRAVOLIN
{
	[ComImport]
	[Guid("07CC506E-4D15-11D4-80B5-00B0D0119B1C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType((short)0x1090)]
	public interface __COrgToOrgForm
	{
		/// <summary>
		/// Each record is passed by ref with In, Out marshaling, so a callee that assigns a
		/// different IBBTopObject changes the reference the caller holds after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000001)]
 		void AddCreatedConstituent([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000002)]
 		void RemoveCreatedConstituent([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000003)]
 		void AddDeletedConstituent([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000004)]
 		void RemoveDeletedConstituent([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000005)]
 		void RelationFormSaved();
	}
}
