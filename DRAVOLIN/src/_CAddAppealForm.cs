/*
 * Declares the COM interface of an appeal-adding form. Three argument-less entries come first,
 * then Init, ShowForm and CloseDown. Init is the only member that takes arguments: the session
 * context, a gift appeal prompt object and an optional form to center on. ShowForm and CloseDown
 * take nothing, so anything they use must already be held by the object.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    [Guid("8396E8F8-4D15-11D4-80B5-00B0D0119B1C"), ComImport(), TypeLibType(((short)(4304)))]
    public interface _CAddAppealForm
    {
        
        /// <summary>
        /// PreserveSig makes the runtime ignore a failing HRESULT here instead of throwing, because
        /// the managed return is void. These three entries keep Init and the later members at the
        /// vtable offsets the COM object uses.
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
        /// oSC and oGiftAppealPrompt go by ref, so the form may replace either reference.
        /// oFormToCenterOn is optional and passed by value as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oGiftAppealPrompt, [In, Optional(), MarshalAs(UnmanagedType.IDispatch)] object oFormToCenterOn);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        void ShowForm();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        void CloseDown();
    }
}
