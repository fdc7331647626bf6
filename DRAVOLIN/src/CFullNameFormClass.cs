/*
 * Wraps a creatable COM form that exposes Init, three read-write properties, ShowForm and
 * CloseDown. ConstituentObject, FieldDefaultSetID and HideAliases each pair a getter and a setter
 * under one shared dispatch ID. Every setter takes its value by reference. All members are extern
 * and forwarded by the runtime to the COM object, which keeps the form's state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DRAVOLIN
{
	/// <summary>
	/// TypeLibType FCanCreate marks the class as creatable, so new CFullNameFormClass()
	/// instantiates it through the CLSID in the Guid attribute.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("07CC507D-4D15-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CFullNameFormClass : _CFullNameForm, CFullNameForm
	{
		/// <summary>
		/// Both parameters are in/out references, so the COM side can replace either. The form to
		/// center on is optional and is marshalled as an IDispatch pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809347)]
		public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)]ref IBBSessionContext oSC, [Optional, In, Out, MarshalAs(UnmanagedType.IDispatch)]ref object oFormToCenterOn);

		[DispId(1610809348)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CloseDown();

		[DispId(1745027074)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
		public virtual extern IBBDataObject get_ConstituentObject();

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027074)]
		public virtual extern void set_ConstituentObject([In, Out, MarshalAs(UnmanagedType.Interface)]ref IBBDataObject __MIDL_2674);

		/// <summary>
		/// FieldDefaultSetID is a plain int in both directions. The setter's ref lets the COM side
		/// write back to the caller's variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027073), SpecialName]
		public virtual extern int get_FieldDefaultSetID();

		[DispId(1745027073)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
		public virtual extern void set_FieldDefaultSetID([In, Out]ref int __MIDL_2676);

		/// <summary>
		/// HideAliases' get and set share dispatch ID 1745027072, so both reach the same COM
		/// property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027072), SpecialName]
		public virtual extern bool get_HideAliases();

		[DispId(1745027072), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_HideAliases([In, Out]ref bool __MIDL_2678);

		/// <summary>
		/// This ShowForm takes no arguments, unlike CFundAccountabilityFormClass.ShowForm, which
		/// takes a modal flag and a form to center on.
		/// </summary>
		[DispId(1610809349)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ShowForm();
	}
}
