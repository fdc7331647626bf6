/*
 * Declares a COM-imported dual interface for an action remindee. It holds only the restricted
 * placeholder slots Missing7 to Missing21, so it gives managed code no usable members. A cast of a
 * COM object to it still succeeds only when the object supports the interface ID in the Guid
 * below.
 */
using System;
using System.Runtime.InteropServices;
namespace DRAVOLIN
{
    /// <summary>
    /// FHidden keeps the interface out of type browsers. FNonExtensible states that its IDispatch
    /// exposes no members beyond those described. FDispatchable marks it as derived from IDispatch.
    /// </summary>
    [Guid("F171177B-4B9D-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _CActionRemindee
    {
        /// <summary>
        /// Each entry is a restricted void method with no arguments, PreserveSig and consecutive
        /// DispIds. Their count and order fix the vtable layout, so any real member must be added
        /// only after Missing21 to keep these positions.
        /// </summary>
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        void Missing7();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        void Missing8();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743810)]
        void Missing9();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743811)]
        void Missing10();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743812)]
        void Missing11();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743813)]
        void Missing12();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743814)]
        void Missing13();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743815)]
        void Missing14();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743816)]
        void Missing15();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743817)]
        void Missing16();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743818)]
        void Missing17();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743819)]
        void Missing18();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743820)]
        void Missing19();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743821)]
        void Missing20();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743822)]
        void Missing21();
    }
}
