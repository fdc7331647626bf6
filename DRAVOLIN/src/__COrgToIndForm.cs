/*
 * Declares the COM dispatch interface for an organization-to-individual relationship form, laid
 * out like the individual-to-organization one. DispIds 1 to 4 add or remove created and deleted
 * constituent records passed by ref, and 5 is RelationFormSaved, the only member with a delegate.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
namespace DRAVOLIN
{
	#region Event delegates.

	[ComVisible(false)]
	public delegate void __COrgToIndForm_RelationFormSavedEventHandler();

	#endregion

	/// <summary>
	/// Its Guid differs from those of the other relationship forms' interfaces, so the component
	/// binds to this one even though its members and DispIds match __CIndToOrgForm.
	/// </summary>
	[ComImport]
	[Guid("07CC5050-4D15-11D4-80B5-00B0D0119B1C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType((short)0x1090)]
	public interface __COrgToIndForm
	{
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
