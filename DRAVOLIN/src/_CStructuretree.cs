/*
 * Declares a ComImport interface whose one callable method maps an int code level to an
 * ECodeTableNumbers value. Twelve PreserveSig members, Missing7 to Missing18, come first so that
 * GetTableNumberfromCodeLevel lands on its native vtable slot. Their DispIds run from 1610743808
 * to 1610743819. The method's own DispId is 1610809407.
 */
namespace DRAVOLIN
{
    /// <summary>
    /// The value 4304 again means FDispatchable, FNonExtensible, FDual and FHidden. The GUID must
    /// match the interface ID the COM server answers to, or the cast to this type fails.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [global::System.Runtime.InteropServices.GuidAttribute("534E6FF7-9FA9-4491-B6FB-B17EE3945A2E")]
    public interface _CStructuretree
    {
        /// <summary>
        /// Declaration order sets vtable slots, so these twelve members must stay in this order
        /// ahead of GetTableNumberfromCodeLevel. Dropping one shifts the method onto the wrong
        /// native function.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        void Missing7();
        /// <summary>
        /// Each of these members is PreserveSig with a void return, so no HRESULT is checked.
        /// TypeLibFunc 1 marks each one FRestricted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        void Missing8();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        void Missing9();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        void Missing10();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        void Missing11();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        void Missing12();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        void Missing13();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        void Missing14();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        void Missing15();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        void Missing16();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        void Missing17();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        void Missing18();
        /// <summary>
        /// lCodeLevel goes by value as a 32-bit int, and the ECodeTableNumbers result is the
        /// retval. Without PreserveSig, a level the COM side rejects with a failing HRESULT
        /// surfaces as an exception rather than as a returned value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809407)]
        ECodeTableNumbers GetTableNumberfromCodeLevel([global::System.Runtime.InteropServices.In()] int lCodeLevel);
    }
}
