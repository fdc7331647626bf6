/*
 * Wraps a COM participant form so managed code can create it and call it through its interfaces.
 * The class itself holds no state or logic: every member is an extern InternalCall declaration, so
 * the runtime forwards each call to the underlying COM object. A caller supplies a session context
 * through Init, sets data objects through the property setters, and then opens the form with one
 * of the ShowForm variants. Several members appear twice, once publicly and once as an explicit
 * interface implementation, so that each implemented interface maps to a member with the matching
 * signature and marshaling.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// ComImport with this Guid makes constructing the class create the registered COM object,
    /// which FCanCreate marks as creatable. ClassInterfaceType.None means no class interface is
    /// generated, so callers reach members through the listed interfaces.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("CC806CE6-181A-11D3-BDB4-00E02907E1E5")]
    public class CParticipantFormClass : _CParticipantForm, CParticipantForm, IBBGlobalAddParticipant, IBBUIForm, IObjectSafety
    {
        /// <summary>
        /// Missing7 through Missing15 take no arguments and return nothing. They are marked
        /// FRestricted, which hides them from scripting clients, and PreserveSig, which passes the
        /// raw HRESULT through instead of turning a failure into an exception.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743808), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();

        [DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743810), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743811), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743812), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();

        [DispId(1610743813), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743814), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing13();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743815)]
        public virtual extern void Missing14();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743816), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing15();

        /// <summary>
        /// The three ints are passed by value unchanged, so any range checking is left to the COM
        /// object.
        /// </summary>
        [DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSortInfo([In] int lSortField, [In] int lSortOrder, [In] int lSortType);
        /// <summary>
        /// get_ParticipantObject and set_ParticipantObject share DispId 1745027076 and are the two
        /// accessors of one COM property. SpecialName marks them as accessors rather than ordinary
        /// methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027076), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_ParticipantObject();
        /// <summary>
        /// The setter takes the object by ref, so the COM side can replace the reference the caller
        /// passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027076)]
        public virtual extern void set_ParticipantObject([In, MarshalAs(UnmanagedType.Interface), Out] ref IBBDataObject participantObject);
        /// <summary>
        /// This getter and setter share DispId 1745027075, making them the two accessors of a
        /// single property, as with ParticipantObject.
        /// </summary>
        [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_EventObject();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027075)]
        public virtual extern void set_EventObject([In, MarshalAs(UnmanagedType.Interface), Out] ref IBBDataObject eventObject);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809355)]
        public virtual extern void CloseDown();
        /// <summary>
        /// This overload passes the session context by value, while the overload further down
        /// passes it by ref to match the IBBUIForm signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809356)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// Every parameter is optional, and bModal defaults to false, so calling it with no
        /// arguments requests a non-modal form. The center-on form and the move server are passed
        /// by ref, so the callee may change what the caller's variables refer to.
        /// </summary>
        [DispId(1610809357), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject, [In, Out, Optional, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveSvr);
        /// <summary>
        /// The bool result is returned from the COM call unchanged, and no meaning is added on the
        /// managed side.
        /// </summary>
        [DispId(1610809358), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormOKCancel([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object frmCenterOn);
        [DispId(1610809359), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormGlobalAdd([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object frmCenterOn);
        /// <summary>
        /// This overload takes the center-on form by value, while the later overload takes it by
        /// ref for IBBUIForm.
        /// </summary>
        [DispId(1610809360), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormDeleteOnly([In, Optional, MarshalAs(UnmanagedType.IDispatch)] object frmCenterOn);
        /// <summary>
        /// The explicit implementation lets IBBGlobalAddParticipant have its own set_EventObject
        /// next to the public one with the same signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBGlobalAddParticipant.set_EventObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject eventObject);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_DataObject();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DataObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject dataObject);
        /// <summary>
        /// The explicit CloseDown and ShowForm members give IBBUIForm its own bindings next to the
        /// public members with matching names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBUIForm.CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBUIForm.ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject, [In, Out, Optional, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBBUIForm.ShowFormOKCancel([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormDeleteOnly([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        /// <summary>
        /// Together with SetInterfaceSafetyOptions, these are the IObjectSafety members a host uses
        /// to read and set the object's safety options. Results come back through the ref
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
