/*
 * Declares a COM dispatch interface for callbacks from an individual-to-individual relationship
 * form, with delegates for three of its seven members. The add and remove pairs report constituent
 * records passed by ref as IBBTopObject. OpenIndividual passes only a numeric ID, and
 * RelationFormSaved carries no data.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
namespace DRAVOLIN
{
	#region Event delegates.

	/// <summary>
	/// The ID is passed by value, so a handler cannot change it; the signature matches
	/// OpenIndividual at DispId 6.
	/// </summary>
	[ComVisible(false)]
	public delegate void __CIndToIndForm_OpenIndividualEventHandler([In] int lID);

	[ComVisible(false)]
	public delegate void __CIndToIndForm_RelationFormSavedEventHandler();

	[ComVisible(false)]
	public delegate void __CIndToIndForm_UpdateSpouseInfoEventHandler([In] bool bRefreshRelationGrid);

	#endregion

	[ComImport]
	[Guid("07CC5048-4D15-11D4-80B5-00B0D0119B1C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType((short)0x1090)]
	public interface __CIndToIndForm
	{
		/// <summary>
		/// Calls arrive through IDispatch by DispId, so reordering members in source is harmless
		/// but changing a number breaks the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000001)]
 		void UpdateSpouseInfo([In] bool bRefreshRelationGrid);

		/// <summary>
		/// DispIds 2 to 5 pair Add and Remove for created and for deleted constituents; each passes
		/// the record by ref with In, Out, so the callee may replace the reference the caller
		/// holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000002)]
 		void AddCreatedConstituent([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000003)]
 		void RemoveCreatedConstituent([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000004)]
 		void AddDeletedConstituent([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000005)]
 		void RemoveDeletedConstituent([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000006)]
 		void OpenIndividual([In] int lID);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000007)]
 		void RelationFormSaved();
	}
}
