/*
 * Exposes a COM component as a managed class that callers create with new, with the runtime
 * activating the registered COM class and routing every member call to it. No fields or managed
 * logic live here, so all state, such as the data objects, the session context and any form shown,
 * is held by the COM object. Callers reach it through the four implemented interfaces, several of
 * which declare members with the same names, so the class carries paired overloads of Init,
 * ShowForm and CloseDown that differ in parameter count or in passing by value or by reference. On
 * members without PreserveSig, a failing HRESULT from the COM side surfaces as a COMException.
 */
namespace DRAVOLIN
{
    /// <summary>
    /// The GUID identifies the COM class that new activates, and FCanCreate marks it as creatable.
    /// ClassInterfaceType.None means no class interface is generated, so COM clients see only the
    /// listed interfaces.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("4BA52505-804D-11D4-80D6-00B0D0119B1C")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CTaxInfoFormClass : global::DRAVOLIN._CTaxInfoForm, global::DRAVOLIN.CTaxInfoForm, global::DRAVOLIN.IObjectSafety, global::DRAVOLIN.IBBUIForm {
        /// <summary>
        /// With PreserveSig and a void return, the native HRESULT is not turned into an exception,
        /// so a failure in these restricted members is not reported to the caller. FRestricted
        /// marks them as not for use from macro languages.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743808)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reserved7();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743809)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reserved8();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743810)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reserved9();
        /// <summary>
        /// The getter and setter share one DispId, so IDispatch callers see them as the read and
        /// write halves of a single ConstituentObject property.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.InteropServices.DispId(1745027072)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::DRAVOLIN.IBBDataObject get_ConstituentObject();
        /// <summary>
        /// The value is marshaled in and out by reference, so after the call the caller's variable
        /// may hold whatever reference the COM object wrote back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.InteropServices.DispId(1745027072)]
        public virtual extern void set_ConstituentObject(
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::DRAVOLIN.IBBDataObject __MIDL_2725);
        /// <summary>
        /// This public CloseDown and the explicit IBBUIForm.CloseDown below are separate slots.
        /// Which one runs depends on whether the caller holds the class type or an IBBUIForm
        /// reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809345)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Takes the session context by value. The overload below takes it by ref, which lets the
        /// COM side replace the caller's reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809346)]
        public virtual extern void Init(
            [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::DRAVOLIN.IBBSessionContext oSC);
        /// <summary>
        /// bModal and bViewOnly default to false when omitted. oFormToCenterOn is marshaled as
        /// IDispatch and passed both in and out.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809347)]
        public virtual extern void ShowForm(
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool bModal,
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn,
            [global::System.Runtime.InteropServices.In] bool bViewOnly = false);
        /// <summary>
        /// Forwards the IObjectSafety query for the interface given by riid. The two option values
        /// are passed by reference for the COM object to fill.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions(
            [global::System.Runtime.InteropServices.In] int riid,
            [global::System.Runtime.InteropServices.In] ref int pdwSupportedOptions,
            [global::System.Runtime.InteropServices.In] ref int pdwEnabledOptions);
        /// <summary>
        /// Following IObjectSafety, dwOptionsSetMask selects which option bits change and
        /// dwEnabledOptions gives their new values.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions(
            [global::System.Runtime.InteropServices.In] int riid,
            [global::System.Runtime.InteropServices.In] int dwOptionsSetMask,
            [global::System.Runtime.InteropServices.In] int dwEnabledOptions);
        /// <summary>
        /// This DataObject pair carries no DispId and is a separate property from
        /// ConstituentObject, even though both use IBBDataObject.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::DRAVOLIN.IBBDataObject get_DataObject();
        /// <summary>
        /// As with ConstituentObject, the in/out ref lets the COM object hand back a different
        /// reference in the caller's variable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_DataObject(
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::DRAVOLIN.IBBDataObject __MIDL_0509);
        /// <summary>
        /// This explicit implementation can be reached only through an IBBUIForm reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::DRAVOLIN.IBBUIForm.CloseDown();
        /// <summary>
        /// This overload exists beside the by-value Init above and differs only in passing the
        /// context by ref, in and out.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init(
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::DRAVOLIN.IBBSessionContext oSC);
        /// <summary>
        /// This four-parameter form differs from the three-parameter overload, which takes
        /// bViewOnly. Here bModal defaults to false, and oMoveServer is an interface passed in and
        /// out.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm(
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool bModal,
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn,
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional] bool bDoNotCloseDataObject,
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::DRAVOLIN.IBBMoveServer oMoveServer);
        /// <summary>
        /// The bool result comes straight from the COM object. A failing HRESULT raises an
        /// exception instead of returning a value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormOKCancel(
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        /// <summary>
        /// Shares the marshaling of ShowFormOKCancel: oFormToCenterOn goes as IDispatch by ref, and
        /// the bool result is whatever the COM object returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormDeleteOnly(
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
