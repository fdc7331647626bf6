/*
 * Managed wrappers for two COM classes that are created by CLSID. Every method is extern with
 * runtime-supplied code, so each call is forwarded to the COM object rather than run in .NET. The
 * sport info form class takes a session context, shows a form and closes down. The static Q class
 * also takes a session context, builds records by ID or SQL, and runs a create-then-end sequence
 * that can prompt the user or skip the UI.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Creating this with new activates the COM class named by the Guid. ClassInterfaceType.None
    /// keeps .NET from generating a class interface, so callers reach members only through the
    /// listed interfaces.
    /// </summary>
    [ComImport, Guid("F21057D3-74D2-48CF-9B3F-71E7868C3C94"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CSportInfoFormClass : _CSportInfoForm, CSportInfoForm, IObjectSafety
    {
        /// <summary>
        /// These three members are restricted, which hides them from typelib browsers and scripting
        /// clients. With PreserveSig and a void return, any failure HRESULT is discarded instead of
        /// raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from this or any later member surfaces as a
        /// COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        public virtual extern void CloseDown();
        /// <summary>
        /// The session context is passed in as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// The form to center on is marshalled as IDispatch and may be omitted. Because it is
        /// in/out, the COM side may replace the caller's reference.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowForm([In, Out, MarshalAs(UnmanagedType.IDispatch), Optional] ref object oFormToCenterOn);
        /// <summary>
        /// These two members carry the IObjectSafety query and set calls for the interface that
        /// riid identifies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }

    /// <summary>
    /// ComSourceInterfaces takes a null-separated list of event interfaces, ended by a double null.
    /// Here it names one event source, so .NET clients can subscribe through the event interface
    /// this class also implements.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DRAVOLIN.__CStaticQ\0\0"), Guid("A6FF2FC9-33B1-11D2-BCA2-00E0290E1347")]
    public class CStaticQClass : _CStaticQ, CStaticQ, __CStaticQ_Event, IObjectSafety
    {
        [DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        public virtual extern void Missing8();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        public virtual extern void Missing9();
        /// <summary>
        /// Adds a single record identified by the given ID.
        /// </summary>
        [DispId(0x6003000B), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddRecord([In] int lQECID);
        /// <summary>
        /// vIDFieldIndex is marshalled as a VARIANT, so any automation-compatible value can be
        /// passed. The bool result comes back from the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000C)]
        public virtual extern bool AddviaSQLStmt([In, MarshalAs(UnmanagedType.BStr)] string SQL, [In, MarshalAs(UnmanagedType.Struct)] object vIDFieldIndex);
        /// <summary>
        /// bCancel defaults to false. Being in/out, it lets the COM side report a cancel back to
        /// the caller. bNoUI is an input-only flag.
        /// </summary>
        [DispId(0x6003000E), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EndCreate([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object FormToCenterOn, [DefaultParameterValue(false), In, Out, Optional] ref bool bCancel, [In, Optional] bool bNoUI);
        /// <summary>
        /// Unlike the form class, the session context here is in/out, so the callee may hand back a
        /// different reference.
        /// </summary>
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext qsc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030013)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Several optional arguments are in/out: description, default name and the two permission
        /// flags. Their values after the call may differ from the ones passed. Omitted ones take
        /// the DefaultParameterValue shown, such as true for both permission flags.
        /// </summary>
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Create([In] bbSearchTypes SearchType, [In, MarshalAs(UnmanagedType.BStr)] string sFromProcessName, [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object FormToCenterOn, [MarshalAs(UnmanagedType.BStr), DefaultParameterValue(""), In, Out, Optional] ref string sDescription, [DefaultParameterValue(0), In, Optional] int lSystemID, [MarshalAs(UnmanagedType.BStr), In, Out, Optional] ref string sDefaultQName, [DefaultParameterValue(true), In, Out, Optional] ref bool bOthersMayExecute, [Optional, DefaultParameterValue(true), In, Out] ref bool bOthersMayModify, [In] bool bHidden = false);
        /// <summary>
        /// Takes SearchType as a plain int rather than bbSearchTypes. It takes the name directly,
        /// and every argument after the description has a C# default value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001C)]
        public virtual extern bool CreateWithoutPrompt([In] int SearchType, [In, MarshalAs(UnmanagedType.BStr)] string sFromProcessName, [In, MarshalAs(UnmanagedType.BStr)] string sQName, [MarshalAs(UnmanagedType.BStr), DefaultParameterValue(""), In, Out, Optional] ref string sDescription, [In] bool bOthersExecute = true, [In] bool bOthersModify = true, [In] int lIncludeIn = 0, [In] bool bHidden = false, [In] bool bForceOverWrite = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
