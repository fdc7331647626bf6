/*
 * Declares the COM interface of a solicitor-adding form, laid out like the appeal form: three
 * argument-less entries, then Init, ShowForm and CloseDown. Here Init takes an assignment object
 * and a constituent object alongside the session context. ShowForm and CloseDown take no
 * arguments.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    [Guid("8396E8FA-4D15-11D4-80B5-00B0D0119B1C"), ComImport(), TypeLibType(((short)(4304)))]
    public interface _CAddSolicitorForm
    {
        
        /// <summary>
        /// This three-entry prefix matches the appeal form's, with the same DispIds. Removing it
        /// would shift Init and every later call onto the wrong slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        [TypeLibFunc(((short)(1)))]
        void Missing7();

        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        [TypeLibFunc(((short)(1)))]
        void Missing8();

        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        [TypeLibFunc(((short)(1)))]
        void Missing9();
        
        /// <summary>
        /// oSC, oAssignment and oConstituent are all passed by ref, so the callee may replace them.
        /// Only oFormToCenterOn is optional, and it goes by value as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oAssignment, [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oConstituent, [In, Optional(), MarshalAs(UnmanagedType.IDispatch)] object oFormToCenterOn);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        void ShowForm();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        void CloseDown();
    }
}
