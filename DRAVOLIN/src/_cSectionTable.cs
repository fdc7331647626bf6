/*
 * Declares the COM interface with the GUID below as a hidden dual interface whose eighteen
 * members, Missing7 through Missing24, are all void, parameterless, restricted and PreserveSig.
 * Because none of them takes or returns data, the interface gives managed code no values to read.
 * What it does fix is the vtable layout and the dispatch IDs that a COM object cast to this type
 * must line up with. Keeping the members in this order keeps every slot where the server expects
 * it.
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
    
    /// <summary>
    /// A COM object can be cast to this type only if it answers a query for this GUID.
    /// FNonExtensible marks the dispatch member set as fixed at these declarations, so no members
    /// are expected to be added at run time.
    /// </summary>
    [ComImport()]
    [Guid("D4C704F7-CDC9-4244-98E9-0EDC0455236B")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cSectionTable 
    {
        
        /// <summary>
        /// TypeLibFunc(1) is the FRestricted flag, which hides the member from macro-language
        /// callers. PreserveSig stops the runtime from turning a failing HRESULT into an exception,
        /// and with a void return that HRESULT is simply dropped, so a failure here is silent.
        /// </summary>
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        
        /// <summary>
        /// Each entry takes the next vtable slot in declaration order, and the dispatch IDs rise by
        /// one from Missing7 to Missing24. Deleting or moving any entry shifts every later slot, so
        /// a vtable call would land on a different server method.
        /// </summary>
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
        
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing13();
        
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing14();
        
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing15();
        
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing16();
        
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing17();
        
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing18();
        
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing19();
        
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743821)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing20();
        
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743822)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing21();
        
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743823)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing22();
        
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743824)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing23();
        
        /// <summary>
        /// Missing24 closes the declared layout; a member added below it would bind to the vtable
        /// slot after this one.
        /// </summary>
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743825)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing24();
    }
}
