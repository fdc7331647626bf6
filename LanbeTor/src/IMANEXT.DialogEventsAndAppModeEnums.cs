/*
 * Declares COM event interfaces raised by several dialogs, plus a delegate for each event and
 * three enumerations with fixed integer values. Each interface is dispatch-only, so the runtime
 * supplies its members and calls are matched by dispatch ID rather than by the order they are
 * declared in. Each delegate repeats one event's parameters and their marshaling, and its name
 * joins the interface name with the event name. Nothing here runs on its own; these are
 * declarations for other code to use.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using IManage;
using LanbeTor;

// This file contains the _IRegisterServerDlgEvents interface
namespace LanbeTor
{
	/// <summary>
	/// The Guid identifies this event interface to COM. InterfaceType 2 is InterfaceIsIDispatch, so
	/// events come through IDispatch::Invoke. TypeLibType 0x1000 marks the type as dispatchable.
	/// </summary>
	[ComImport]
	[Guid("7F08DE0B-C53B-11D3-AA85-00C04F6803D1")]
	[TypeLibType((short) 0x1000)]
	[InterfaceType((short) 2)]
	public interface _IRegisterServerDlgEvents
	{
		/// <summary>
		/// Events are matched by these DispId numbers, not by position, which is why the scrambled
		/// declaration order (4, 2, 5, 3, 7, 6, 1, 8) is harmless. Renumbering an ID would send
		/// that event to a different method or to none.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnAdd([MarshalAs(UnmanagedType.BStr), In] string bstrName);
		/// <summary>
		/// The argument arrives marshaled as an IDispatch pointer and surfaces in managed code as a
		/// plain object wrapping that COM object.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnCancel([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
		/// <summary>
		/// The BSTR is marshaled to a managed string. Because the parameter is [In], any change a
		/// handler makes is not sent back to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void OnDelete([MarshalAs(UnmanagedType.BStr), In] string bstrName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void OnInitDialog([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
		/// <summary>
		/// Only the position and type of a dispatch argument reach the handler. The names bstrName
		/// here and bstrServerName on OnLogon are not part of the call.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnLogoff([MarshalAs(UnmanagedType.BStr), In] string bstrName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void OnLogon([MarshalAs(UnmanagedType.BStr), In] string bstrServerName);
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnOK([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
		/// <summary>
		/// OnProperties has the highest dispatch ID, 8, in this interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void OnProperties([MarshalAs(UnmanagedType.BStr), In] string bstrName);
	}

	//---------------------------------------------------------------------------
	// delegates for _IRegisterServerDlgEvents
	//---------------------------------------------------------------------------


	[ComVisible(false)]
	public delegate void _IRegisterServerDlgEvents_OnAddEventHandler([MarshalAs(UnmanagedType.BStr), In] string bstrName);
		
	/// <summary>
	/// ComVisible(false) keeps this delegate out of COM exports of the assembly. Its parameter list
	/// matches OnCancel exactly, so a method of that shape fits both.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IRegisterServerDlgEvents_OnCancelEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
		
	[ComVisible(false)]
	public delegate void _IRegisterServerDlgEvents_OnDeleteEventHandler([MarshalAs(UnmanagedType.BStr), In] string bstrName);
		
	[ComVisible(false)]
	public delegate void _IRegisterServerDlgEvents_OnInitDialogEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
		
	[ComVisible(false)]
	public delegate void _IRegisterServerDlgEvents_OnLogoffEventHandler([MarshalAs(UnmanagedType.BStr), In] string bstrName);
		
	[ComVisible(false)]
	public delegate void _IRegisterServerDlgEvents_OnLogonEventHandler([MarshalAs(UnmanagedType.BStr), In] string bstrServerName);
		
	[ComVisible(false)]
	public delegate void _IRegisterServerDlgEvents_OnOKEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
		
	[ComVisible(false)]
	public delegate void _IRegisterServerDlgEvents_OnPropertiesEventHandler([MarshalAs(UnmanagedType.BStr), In] string bstrName);
}

namespace LanbeTor
{
    //------------------------------------------------------------------------------
    // IManExt
    //------------------------------------------------------------------------------

	#region enumAppMode

	public enum enumAppMode
	{
		
		/// <summary>
		/// The values are set explicitly, so reordering or inserting members leaves the existing
		/// numbers unchanged.
		/// </summary>
		nrDontCare = 0,
		nrOnline = 1,
		nrOffline = 2,
	}

	#endregion // enumAppMode

	#region tagSaveAsDisposition

	/// <summary>
	/// imCancel is the only negative value, and the numbers jump from 3 to 9. Range checks or loops
	/// must not assume a contiguous range from -1 to 9.
	/// </summary>
	public enum tagSaveAsDisposition
	{
		
		imCancel = -1,
		imNewVersion = 0,
		imNewDocument = 1,
		imReplaceOriginal = 2,
		imReplaceDocumentOnly = 3,
		imLocal = 9,
	}

	#endregion // tagSaveAsDisposition

	#region enumAppModeExec

	/// <summary>
	/// The four values run from 0 to 3 without gaps and are set explicitly, so they keep their
	/// numbers if members are rearranged.
	/// </summary>
	public enum enumAppModeExec
	{
		nrQueryAppMode = 0,
		nrCreateOnlineAppModeWindow = 1,
		nrCreateOfflineAppModeWindow = 2,
		nrDestroyAppModeWindow = 3,
	}
	#endregion // enumAppModeExec
}




// This file contains the _ISearchDlgEvents interface

namespace LanbeTor
{

	/// <summary>
	/// This interface follows the same dispatch-only pattern as the one above but has its own Guid.
	/// Its event IDs are 1 through 4.
	/// </summary>
	[ComImport]
	[Guid("740C51BB-4837-11D2-A6DD-0060083A942D")]
	[TypeLibType((short) 0x1000)]
	[InterfaceType((short) 2)]
	public interface _ISearchDlgEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OnCancel([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);

		/// <summary>
		/// OnChange is the only event in this document that takes two arguments. The field argument
		/// has no MarshalAs and so uses the default marshaling of AttributeID. Both arguments are
		/// positional, so their order must stay as declared.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnChange([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface, [In] AttributeID field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void OnInitDialog([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);

		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnOK([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
	}


	//---------------------------------------------------------------------------
	// delegates for _ISearchDlgEvents
	//---------------------------------------------------------------------------



	[ComVisible(false)]
	public delegate void _ISearchDlgEvents_OnCancelEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
		
	/// <summary>
	/// This delegate adds the AttributeID parameter so that it matches OnChange's signature.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ISearchDlgEvents_OnChangeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface, [In] AttributeID field);
		
	[ComVisible(false)]
	public delegate void _ISearchDlgEvents_OnInitDialogEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
		
	[ComVisible(false)]
	public delegate void _ISearchDlgEvents_OnOKEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
}

// This file contains the _ISecTemplateDlgEvents interface
namespace LanbeTor
{
	/// <summary>
	/// TypeLibType(4096) and InterfaceType(2) are the same values as 0x1000 and 2 above, written in
	/// decimal. The order of the attributes has no effect.
	/// </summary>
	[ComImport]
	[TypeLibType(4096)]
	[InterfaceType(2)]
	[Guid("A81AC2D4-F286-11D2-AD21-00C04F6803D0")]
	public interface _ISecTemplateDlgEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OnCancel([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnInitDialog([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);

		/// <summary>
		/// OK, Cancel and InitDialog keep dispatch IDs 1, 2 and 3 in this interface. These IDs are
		/// fixed per interface and are not shared between interfaces.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnOK([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
	}

	//---------------------------------------------------------------------------
	// delegates for _ISecTemplateDlgEvents
	//---------------------------------------------------------------------------


	[ComVisible(false)]
	public delegate void _ISecTemplateDlgEvents_OnCancelEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
		
	[ComVisible(false)]
	public delegate void _ISecTemplateDlgEvents_OnInitDialogEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
		
	[ComVisible(false)]
	public delegate void _ISecTemplateDlgEvents_OnOKEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
}

// This file contains the _ISelectionDlgEvents interface

namespace LanbeTor
{
	/// <summary>
	/// The attribute set matches the security template interface, and only the Guid distinguishes
	/// the two. Copying an interface without changing its Guid would make the two indistinguishable
	/// to COM.
	/// </summary>
	[ComImport]
	[TypeLibType(4096)]
	[Guid("1CB4BA3F-53EE-11D2-A6E2-0060083A942D")]
	[InterfaceType(2)]
	public interface _ISelectionDlgEvents
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnCancel([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnInitDialog([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);

		/// <summary>
		/// OnOK carries dispatch ID 1 as in every interface here, but each interface keeps its own
		/// numbering.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnOK([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
	}


	//---------------------------------------------------------------------------
	// delegates for _ISelectionDlgEvents
	//---------------------------------------------------------------------------


	[ComVisible(false)]
	public delegate void _ISelectionDlgEvents_OnCancelEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
		
	[ComVisible(false)]
	public delegate void _ISelectionDlgEvents_OnInitDialogEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
		
	[ComVisible(false)]
	public delegate void _ISelectionDlgEvents_OnOKEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
}

// This file contains the _ISynchronizeDlgEvents interface

namespace LanbeTor
{
	/// <summary>
	/// This interface has the same three events as the others but its own Guid. A sink must be
	/// registered for this Guid to receive the synchronize dialog's events.
	/// </summary>
	[ComImport]
	[InterfaceType(2)]
	[Guid("C86A9756-0499-11D3-AD2A-00C04F6803D0")]
	[TypeLibType(4096)]
	public interface _ISynchronizeDlgEvents
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnCancel([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnInitDialog([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);

		/// <summary>
		/// OnOK receives the dialog's own IDispatch object as its single argument.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnOK([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
	}

	//---------------------------------------------------------------------------
	// delegates for _ISynchronizeDlgEvents
	//---------------------------------------------------------------------------


	[ComVisible(false)]
	public delegate void _ISynchronizeDlgEvents_OnCancelEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
		
	[ComVisible(false)]
	public delegate void _ISynchronizeDlgEvents_OnInitDialogEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
		
	[ComVisible(false)]
	public delegate void _ISynchronizeDlgEvents_OnOKEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
}


// This file contains the _IUsrGrpSecurityDlgEvents interface

namespace LanbeTor
{
	/// <summary>
	/// The attribute order differs from the other interfaces, but attributes are unordered, so the
	/// declaration is equivalent in form.
	/// </summary>
	[InterfaceType(2)]
	[TypeLibType(4096)]
	[Guid("5AECD6FB-7FE5-11D2-A6E4-0060083A942D")]
	[ComImport]
	public interface _IUsrGrpSecurityDlgEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OnCancel([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void OnInitDialog([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);

		/// <summary>
		/// As in the other three-event interfaces, the ID 1 event is declared last, which is
		/// harmless because dispatch looks up the ID.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnOK([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
	}

	//---------------------------------------------------------------------------
	// delegates for _IUsrGrpSecurityDlgEvents
	//---------------------------------------------------------------------------


	[ComVisible(false)]
	public delegate void _IUsrGrpSecurityDlgEvents_OnCancelEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
		
	[ComVisible(false)]
	public delegate void _IUsrGrpSecurityDlgEvents_OnInitDialogEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
		
	/// <summary>
	/// Like every delegate here, this one is hidden from COM and mirrors its event's single
	/// IDispatch argument.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IUsrGrpSecurityDlgEvents_OnOKEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object pMyInterface);
}
