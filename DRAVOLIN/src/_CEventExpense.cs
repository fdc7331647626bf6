/*
 * Declares the COM interface of a single CEventExpense, bound to an existing COM object through
 * its GUID. The only call managed code can usefully make through it is Validate. Everything before
 * Validate is eighteen restricted placeholders that keep it at the vtable slot the COM object
 * uses. Early-bound calls go by slot, not by name or dispatch ID, so this count must match the
 * object exactly.
 */
namespace DRAVOLIN {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this GUID means the interface has no managed implementation. Casting a COM
    /// object to it makes the runtime query for this IID, and the cast throws InvalidCastException
    /// if the object does not support it.
    /// </summary>
    [TypeLibTypeAttribute(((short)(4304)))]
    [GuidAttribute("BFDD1765-65B7-11D5-8044-00E0290ECC04")]
    [ComImport()]
    public interface _CEventExpense {
        
        /// <summary>
        /// Missing7 to Missing24 are eighteen entries after the seven IUnknown and IDispatch slots.
        /// They cover slots 7 to 24, so Validate lands at slot 25; adding or dropping one would
        /// send Validate to a different native method.
        /// </summary>
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743808)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743809)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743810)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743811)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743812)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743813)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743814)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing13();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743815)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing14();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743816)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing15();
        
        /// <summary>
        /// Like the rest, this placeholder is PreserveSig with a void return, so any HRESULT from
        /// its slot is thrown away and a stray call reports nothing.
        /// </summary>
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743817)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing16();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743818)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing17();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743819)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing18();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743820)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing19();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743821)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing20();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743822)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing21();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743823)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing22();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743824)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing23();
        
        /// <summary>
        /// As the last placeholder this one occupies slot 24, and anything inserted between it and
        /// Validate shifts Validate by one slot.
        /// </summary>
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743825)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing24();
        
        /// <summary>
        /// Validate takes nothing and returns nothing. Without PreserveSig the runtime checks its
        /// HRESULT, so a failing result raises an exception: a COMException, unless the HRESULT
        /// maps to a specific .NET exception. That exception is the only outcome a caller can
        /// observe.
        /// </summary>
        [DispIdAttribute(1610809401)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Validate();
    }
}
