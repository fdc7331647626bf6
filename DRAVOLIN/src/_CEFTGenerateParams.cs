/*
 * Declares the COM dual interface of an EFT generation parameter object. It covers a session-bound
 * lifecycle of Init, Load, Save, Validate and Delete, a GenerateTransactions run that reports
 * through two callbacks, a record estimate, and exception and control report output. Being
 * ComImport, early-bound calls go by vtable position and late-bound calls by DispId. Twenty-four
 * restricted placeholders fill the first slots so Init and the rest bind to the entries the type
 * library defines. Placeholder DispIds run consecutively from 1610743808, while callable members
 * use a separate range.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ComImport]
    [Guid("4444531C-4D14-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _CEFTGenerateParams
    {
        /// <summary>
        /// The count and order of these placeholders must match the type library exactly, since one
        /// slot more or less moves every callable member to a wrong vtable entry. PreserveSig stops
        /// the runtime from raising exceptions for their HRESULTs, and FRestricted hides them from
        /// late-bound browsers.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [PreserveSig]
        void Missing7();
        [PreserveSig]
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing8();
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743810)]
        void Missing9();
        [PreserveSig]
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [PreserveSig]
        void Missing11();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743813)]
        [PreserveSig]
        void Missing12();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [PreserveSig]
        [DispId(1610743814)]
        void Missing13();
        [DispId(1610743815)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing14();
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743816)]
        void Missing15();
        [DispId(1610743817)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing16();
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743818)]
        void Missing17();
        [DispId(1610743819)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [PreserveSig]
        void Missing18();
        [DispId(1610743820)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing19();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [PreserveSig]
        [DispId(1610743821)]
        void Missing20();
        [DispId(1610743822)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [PreserveSig]
        void Missing21();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [PreserveSig]
        [DispId(1610743823)]
        void Missing22();
        [DispId(1610743824)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing23();
        [PreserveSig]
        [DispId(1610743825)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing24();
        [DispId(1610743826)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing25();
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743827)]
        void Missing26();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743828)]
        [PreserveSig]
        void Missing27();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [PreserveSig]
        [DispId(1610743829)]
        void Missing28();
        [DispId(1610743830)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing29();
        [DispId(1610743831)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing30();
        /// <summary>
        /// The session context is passed by reference in both directions, so the caller's variable
        /// may be replaced by the COM object. As a C# ref argument it must be an assigned variable,
        /// not an expression.
        /// </summary>
        [DispId(1610809388)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        [DispId(1610809389)]
        void CloseDown();
        [DispId(1610809390)]
        void Load();
        [DispId(1610809391)]
        void Save();
        [DispId(1610809392)]
        void Validate();
        [DispId(1610809393)]
        void Delete();
        /// <summary>
        /// The process callback is passed by reference and the generate callback by value. Both are
        /// COM interfaces, so the generator can call back into any .NET object that implements
        /// them.
        /// </summary>
        [DispId(1610809394)]
        void GenerateTransactions([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBProcessCallback oProcessCallback, [In, MarshalAs(UnmanagedType.Interface)] IBBEFTGenerateCallback oEFTGenerateCallBack);
        [DispId(1610809395)]
        int EstimateTotalRecords();
        /// <summary>
        /// oFormToCenterOn is an optional IDispatch passed by reference, and bRunForWeb defaults to
        /// false when omitted. The int result is whatever the COM report run returns.
        /// </summary>
        [DispId(1610809396)]
        int ProcessExceptionReport([In] EReR_ProcessOptions eProcessOption, [In] bool bModal, [In, Out, MarshalAs(UnmanagedType.IDispatch), Optional] ref object oFormToCenterOn, [In] bool bRunForWeb = false);
        /// <summary>
        /// Takes the same parameter list and defaults as ProcessExceptionReport, so the same
        /// argument rules apply here.
        /// </summary>
        [DispId(1610809397)]
        int ProcessControlReport([In] EReR_ProcessOptions eProcessOption, [In] bool bModal, [In, Out, MarshalAs(UnmanagedType.IDispatch), Optional] ref object oFormToCenterOn, [In] bool bRunForWeb = false);
    }
}
