/*
 * Declares the COM interface of a form for adding a relation. Init receives a session context and
 * an IBBTopObject by ref. ShowForm and CloseDown then work on the state the object holds.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    [Guid("07CC5073-4D15-11D4-80B5-00B0D0119B1C"), ComImport(), TypeLibType(((short)(4304))), ComConversionLoss()]
    public interface _CAddNewRelationForm
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSession, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oConstit);
        
        /// <summary>
        /// bModal defaults to false when omitted. Both arguments are In/Out, so the COM side may
        /// write back into the caller's variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        void ShowForm([In, Out, Optional, DefaultParameterValue(false)] ref bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        void CloseDown();
    }
}
