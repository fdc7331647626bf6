/*
 * Declares a COM interface with fifteen members, all argument-less void entries with consecutive
 * DispIds, so it offers no operation that returns a result. What it fixes is the IID and the
 * fifteen vtable positions expected on any COM object cast to this type.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    [Guid("9D8694A3-4B9B-11D4-80B5-00B0D0119B1C"), ComImport(), TypeLibType(((short)(4304)))]
    public interface _CAddressLink
    {
        
        /// <summary>
        /// Because the managed signature is void, PreserveSig discards whatever HRESULT the COM
        /// method returns rather than raising it as an exception.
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
        /// The runtime binds these by vtable position, so their names carry nothing to the COM
        /// side; only their order matters.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        [TypeLibFunc(((short)(1)))]
        void Missing10();

        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        [TypeLibFunc(((short)(1)))]
        void Missing11();

        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        [TypeLibFunc(((short)(1)))]
        void Missing12();

        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        [TypeLibFunc(((short)(1)))]
        void Missing13();

        
        /// <summary>
        /// A call here runs the object's method at this slot, passing no arguments beyond the
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        [TypeLibFunc(((short)(1)))]
        void Missing14();

        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        [TypeLibFunc(((short)(1)))]
        void Missing15();

        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        [TypeLibFunc(((short)(1)))]
        void Missing16();

        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        [TypeLibFunc(((short)(1)))]
        void Missing17();

        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        [TypeLibFunc(((short)(1)))]
        void Missing18();

        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        [TypeLibFunc(((short)(1)))]
        void Missing19();

        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        [TypeLibFunc(((short)(1)))]
        void Missing20();

        
        /// <summary>
        /// These DispIds start at the same 1610743808 as the leading entries of the form
        /// interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        [TypeLibFunc(((short)(1)))]
        void Missing21();
    }
}
