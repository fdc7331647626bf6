/*
 * Wraps a COM participant form so managed code can drive it: the runtime creates the COM object
 * from the class GUID, and each extern member has no managed body but forwards its call to that
 * object. The same form is reachable through several interfaces, so public members and the
 * explicit IBBUIForm and IBBGlobalAddParticipant members all reach one underlying COM instance.
 * Data objects, a session context and optional centering and move-server arguments cross the
 * boundary through interop marshaling, and IObjectSafety members report or change the object's
 * safety options.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DRAVOLIN
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("38350C46-D4F4-41B5-B103-D2384DDBF071")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CParticipant2FormClass : _CParticipant2Form, CParticipant2Form, IBBUIForm, IBBGlobalAddParticipant, IObjectSafety
	{
		/// <summary>
		/// PreserveSig keeps the raw COM signature, so a failing HRESULT from these restricted
		/// members is not turned into a managed exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing7();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743809)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing8();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing9();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743811)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing10();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743812)]
		public virtual extern void Missing11();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743813)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing12();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743814)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing13();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743815)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing14();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743816)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing15();

		/// <summary>
		/// This getter shares its dispatch ID with set_ParticipantObject, so together they form one
		/// COM property; the setter takes the object by reference to match the COM signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1745027076)]
		public virtual extern IBBDataObject get_ParticipantObject();

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027076)]
		public virtual extern void set_ParticipantObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3300);

		/// <summary>
		/// Paired with set_EventObject through the same dispatch ID, forming the EventObject
		/// property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027075)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBBDataObject get_EventObject();

		[SpecialName]
		[DispId(1745027075)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_EventObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3302);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809352)]
		public virtual extern void CloseDown();

		/// <summary>
		/// Takes the session context as input only; the Init overload further down passes it by
		/// reference instead.
		/// </summary>
		[DispId(1610809353)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

		/// <summary>
		/// When omitted, bModal is false through DefaultParameterValue and bDoNotCloseDataObject is
		/// false as the bool default; the centering form and move server are optional references.
		/// </summary>
		[DispId(1610809354)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowForm([In][Optional][DefaultParameterValue(false)] bool bModal, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In][Optional] bool bDoNotCloseDataObject, [In][Out][Optional][MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveSvr);

		/// <summary>
		/// Shows the form and returns the bool reported by the COM object; the centering form is
		/// passed by reference as IDispatch.
		/// </summary>
		[DispId(1610809355)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ShowFormOKCancel([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object frmCenterOn);

		[DispId(1610809356)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ShowFormGlobalAdd([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object frmCenterOn);

		/// <summary>
		/// Passes the centering form by value, unlike the by-reference ShowFormDeleteOnly overload
		/// declared later.
		/// </summary>
		[DispId(1610809357)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ShowFormDeleteOnly([In][Optional][MarshalAs(UnmanagedType.IDispatch)] object frmCenterOn);

		/// <summary>
		/// DataObject property pair, declared without dispatch IDs, unlike the other properties.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public virtual extern IBBDataObject get_DataObject();

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_DataObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_0509);

		/// <summary>
		/// Explicit implementation, reachable only through an IBBUIForm reference; it forwards to
		/// the same COM object as the public CloseDown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBUIForm.CloseDown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBUIForm.ShowForm([In][Optional][DefaultParameterValue(false)] bool bModal, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In][Optional] bool bDoNotCloseDataObject, [In][Out][Optional][MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IBBUIForm.ShowFormOKCancel([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ShowFormDeleteOnly([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);

		/// <summary>
		/// Second entry point for setting the event object, used when the form is held as
		/// IBBGlobalAddParticipant rather than through the public setter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBGlobalAddParticipant.set_EventObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject value);

		/// <summary>
		/// Reports, for the interface identified by riid, the supported and currently enabled
		/// safety options through the two ref parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

		/// <summary>
		/// Only bits set in dwOptionsSetMask are changed, each taking its value from
		/// dwEnabledOptions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
	}
}
