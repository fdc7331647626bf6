/*
 * Binds a native COM form class with three calls: Init receives a session context and a
 * transaction object, ShowForm displays the form, and CloseDown ends it. Every argument is passed
 * by reference in both directions, so the native side may replace the caller's values.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using mshtml;
using System.Security;

namespace DRAVOLIN
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("24D45055-4D16-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class CReasonCommentFormClass : _CReasonCommentForm, CReasonCommentForm
    {
        /// <summary>
        /// bEditable is optional and defaults to true. Because it is ref, a C# caller must pass a
        /// variable, not a literal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        public virtual extern void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext moSession, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oTransaction, [In] [Out] [Optional] [DefaultParameterValue(true)] ref bool bEditable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        public virtual extern void CloseDown();
        /// <summary>
        /// All three arguments are optional refs. oFormToCenterOn is marshaled as IDispatch, and
        /// lInvalidField defaults to 0.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm([In][Out][Optional] ref bool bModal, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In][Out][Optional][DefaultParameterValue(0)] ref int lInvalidField);
    }
}
