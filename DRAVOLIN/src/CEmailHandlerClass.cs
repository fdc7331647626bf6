/*
 * Makes a COM component usable from managed code: creating this ComImport class has the runtime
 * create the COM class named by its Guid, and each extern member forwards straight into that
 * object. No member has a managed body, so state such as the Action and Constituent data objects
 * lives inside the COM object and is read or replaced only through the paired get_ and set_
 * accessors. The managed side enforces no call order.
 */
namespace DRAVOLIN;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Because no class interface is generated, late-bound callers reach members only through the
/// listed interfaces. FCanCreate marks the class as creatable.
/// </summary>
[Guid("8D1D387A-277D-472B-BE48-3F11E63D945E")]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class CEmailHandlerClass : _CEmailHandler, CEmailHandler, IBBEmailHandler
{
    /// <summary>
    /// These are restricted placeholders, hidden from type-library browsers and scripting.
    /// PreserveSig on a void method means a failing HRESULT is dropped rather than thrown.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(1610743808)]
    public virtual extern void Reserved7();
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743809)]
    public virtual extern void Reserved8();
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743810)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void Reserved9();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809346)]
    public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
    [DispId(1610809347)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void CloseDown();
    /// <summary>
    /// Unlike the overload below, sRecipient and bSkipCFDefaults are passed by reference, so the
    /// COM side can write new values back into the caller's variables. When omitted,
    /// bSkipCFDefaults is false.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809348)]
    public virtual extern bool EmailAction([In][Out][MarshalAs(UnmanagedType.BStr)] ref string sRecipient, [In][Optional][MarshalAs(UnmanagedType.IDispatch)][Out] ref object oParentForm, [In][Out][Optional][DefaultParameterValue(false)] ref bool bSkipCFDefaults, [In] bool bCreateAction = true, [In] bool bSaveAction = true);
    /// <summary>
    /// These are explicit implementations: a call through an IBBEmailHandler reference lands here,
    /// while calls on the class reference use the public Init and CloseDown.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IBBEmailHandler.Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IBBEmailHandler.CloseDown();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [SpecialName]
    public virtual extern IBBDataObject get_Action();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern void set_Action([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_1217);
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IBBDataObject get_Constituent();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern void set_Constituent([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_1219);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool EmailAction([In][MarshalAs(UnmanagedType.BStr)] string sRecipient, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oParentForm, [In] bool bSkipCFDefaults = false, [In] bool bCreateAction = true, [In] bool bSaveAction = true);
    /// <summary>
    /// The five trailing flags have defaults. A call that supplies only the seven strings passes
    /// true for bCreateAction and bSaveAction, and false for bSkipCFDefaults, bFromWeb and
    /// bIncomingMail.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool UpdateActionObject([In][MarshalAs(UnmanagedType.BStr)] string sRecipientAddress, [In][MarshalAs(UnmanagedType.BStr)] string sSubject, [In][MarshalAs(UnmanagedType.BStr)] string sBody, [In][MarshalAs(UnmanagedType.BStr)] string sSentTo, [In][MarshalAs(UnmanagedType.BStr)] string sSentOn, [In][MarshalAs(UnmanagedType.BStr)] string sAttachmentNames, [In][MarshalAs(UnmanagedType.BStr)] string sBinaryEmailContents, [In] bool bCreateAction = true, [In] bool bSaveAction = true, [In] bool bSkipCFDefaults = false, [In] bool bFromWeb = false, [In] bool bIncomingMail = false);
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern string GetBinaryContents([In][MarshalAs(UnmanagedType.IDispatch)] ref object oMailItem);
}
