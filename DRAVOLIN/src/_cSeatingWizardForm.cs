/*
 * Lets managed code drive a COM form object. Init hands over a session context, an object
 * marshaled as IDispatch and an optional form to center on, and ShowForm then displays it with an
 * optional modal flag.
 */
namespace DRAVOLIN
{
    #pragma warning disable CS1591, CS0108, CS0649

    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp;
    using Microsoft.VisualBasic;
    using VB6 = global::Microsoft.VisualBasic.CompilerServices;
    
    [ComImport()]
    [Guid("9FC23D01-A5AB-4E91-8F4D-D042FDB3C25F")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cSeatingWizardForm 
    {
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        
        /// <summary>
        /// When oFormToCenterOn is left out, C# passes Type.Missing for it.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC, [In][MarshalAs(UnmanagedType.IDispatch)] object oEventSeating, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
        /// <summary>
        /// bModal has no DefaultParameterValue, so an omitted argument arrives as false, the bool
        /// default.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowForm([In][Optional] bool bModal);
    }
}
