/*
 * Declares the COM interface of an additional-options form with three members. Init takes only the
 * session context, and ShowForm and CloseDown follow it.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    [Guid("07CC509C-4D15-11D4-80B5-00B0D0119B1C"), ComImport(), TypeLibType(((short)(4304)))]
    public interface _CAdditionalOptionsForm
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        
        /// <summary>
        /// bModal goes by value and defaults to false, while oFormToCenterOn goes by ref; both may
        /// be omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        void CloseDown();
    }
}
