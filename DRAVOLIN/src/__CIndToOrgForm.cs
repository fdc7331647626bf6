/*
 * Declares the COM dispatch interface for an individual-to-organization relationship form: the
 * four created and deleted constituent members of the individual-to-individual form, numbered 1 to
 * 4 here, and RelationFormSaved at 5. Only RelationFormSaved has a delegate, and it takes no
 * arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
namespace DRAVOLIN
{
	#region Event delegates.

	[ComVisible(false)]
	public delegate void __CIndToOrgForm_RelationFormSavedEventHandler();

	#endregion

	[ComImport]
	[Guid("07CC504E-4D15-11D4-80B5-00B0D0119B1C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType((short)0x1090)]
	public interface __CIndToOrgForm
	{
		/// <summary>
		/// These DispIds differ from those of the same-named members in __CIndToIndForm, so
		/// dispatch IDs cannot be reused across the two interfaces.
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
