/*
 * Declares the COM interface with the GUID below as a hidden dual interface made entirely of
 * eighteen void, parameterless, restricted PreserveSig members, Missing7 through Missing24. No
 * member passes data in or out, so the interface's role is to fix the vtable positions and
 * dispatch IDs that a COM object cast to it must match. The declaration order here is the slot
 * order, and keeping it intact keeps every entry bound to the server method it expects.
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
    /// Casting a COM object to this type queries it for this GUID and fails if the object does not
    /// answer. FDual and FDispatchable allow both vtable and IDispatch binding, and FHidden keeps
    /// the interface out of object browsers.
    /// </summary>
    [ComImport()]
    [Guid("4BA5FC74-5E1B-4CA0-B6C7-474A452629DD")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cTableSeat 
    {
        
        /// <summary>
        /// FRestricted, set by TypeLibFunc(1), hides this member from macro-language callers.
        /// PreserveSig makes the runtime hand back the raw HRESULT instead of throwing, and because
        /// the return type is void, any failure code is discarded.
        /// </summary>
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        
        /// <summary>
        /// Dispatch IDs climb by one per entry from here to Missing24, matching their vtable order.
        /// Removing or swapping any entry shifts all later slots, so vtable calls would reach
        /// different server methods than their names suggest.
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
        /// Missing24 is the last declared slot; a member appended after it would take the next
        /// vtable position beyond this one.
        /// </summary>
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743825)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing24();
    }
}
