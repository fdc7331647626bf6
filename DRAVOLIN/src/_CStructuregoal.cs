/*
 * Declares a COM interface that .NET calls through the runtime instead of implementing it: the
 * type is ComImport and every member is InternalCall, so each call goes to the native object's
 * vtable slot given by declaration order. The members Missing7 to Missing39 come first and only
 * hold vtable positions. Init, CloseDown, Load, Save, Validate and Delete follow, and then a
 * ReadOnlyMode get/put pair. Four bool queries come next, each passing back a bbCantSaveReasons
 * value and a BSTR message through by-reference arguments. CopyHierarchyFrom is last and takes
 * another CStructuregoal.
 */
namespace DRAVOLIN
{
    /// <summary>
    /// The GUID is the interface ID the runtime asks the COM object for when code casts to this
    /// type, so it must match the ID the COM server registers. The TypeLibType value 4304 is the
    /// sum of the TypeLibTypeFlags FDispatchable (4096), FNonExtensible (128), FDual (64) and
    /// FHidden (16). That marks a hidden dual interface, callable through both the vtable and
    /// IDispatch.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [global::System.Runtime.InteropServices.GuidAttribute("DE740EC5-6630-46CF-8F84-700F4841E19F")]
    public interface _CStructuregoal
    {
        /// <summary>
        /// For a ComImport interface, declaration order fixes each method's vtable slot, so
        /// Missing7 through Missing39 must keep their place and order. Removing or moving one puts
        /// Init and every later member onto a different native function. Each is PreserveSig with a
        /// void return, so no HRESULT is checked or raised. TypeLibFunc value 1 is FRestricted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        void Missing7();
        /// <summary>
        /// DispIds rise by exactly one per member, from 1610743808 at Missing7 to 1610743840 at
        /// Missing39, which is 33 members. IDispatch callers use these numbers, so changing them
        /// breaks late-bound calls even when the vtable order still holds.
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
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        void Missing19();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        void Missing20();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        void Missing21();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        void Missing22();
        /// <summary>
        /// The members in the middle of the run follow the same pattern as the others: no
        /// arguments, void, PreserveSig, restricted. Only their position and DispId matter to the
        /// native side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        void Missing23();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        void Missing24();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        void Missing25();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        void Missing26();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        void Missing27();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        void Missing28();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        void Missing29();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743831)]
        void Missing30();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743832)]
        void Missing31();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743833)]
        void Missing32();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        void Missing33();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        void Missing34();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        void Missing35();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743837)]
        void Missing36();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743838)]
        void Missing37();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743839)]
        void Missing38();
        /// <summary>
        /// Missing39 ends the PreserveSig run, so Init, the next declaration, binds to the slot
        /// right after it, and the DispIds jump to the 1610809404 series.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743840)]
        void Missing39();
        /// <summary>
        /// Init has no PreserveSig, so a failing HRESULT becomes a .NET exception here, unlike the
        /// members above. The session context travels as an interface pointer, both in and out, so
        /// after the call the caller's variable holds whatever IBBSessionContext the callee left in
        /// it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809404)]
        void Init([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// CloseDown has no arguments and no result, so a failure can reach the caller only as an
        /// exception converted from the HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809405)]
        void CloseDown();
        /// <summary>
        /// lID goes by value as a 32-bit int. bReadOnly is in/out and marked Optional in the type
        /// library, and as a bool on a COM interface it is marshaled as VARIANT_BOOL by default.
        /// The callee may write a value back into it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809406)]
        void Load([global::System.Runtime.InteropServices.In()] int lID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.Optional()] ref bool bReadOnly);
        /// <summary>
        /// Save, Validate and Delete have consecutive DispIds from 1610809407 to 1610809409 and
        /// take no parameters, so whatever they act on must already be held by the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809407)]
        void Save();
        /// <summary>
        /// Validate returns nothing, so a caller learns of a failed validation only if the COM side
        /// returns a failing HRESULT, which is then raised as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809408)]
        void Validate();
        /// <summary>
        /// Delete, like Save and Validate, has no return value, so success is judged only by the
        /// absence of an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809409)]
        void Delete();
        /// <summary>
        /// The SpecialName attribute, the get_ prefix and a DispId shared with set_ReadOnlyMode
        /// (1745027130) make these two one COM property. Because they are declared as plain
        /// methods, C# code calls get_ReadOnlyMode and set_ReadOnlyMode directly. The bool is the
        /// retval, marshaled as VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027130)]
        bool get_ReadOnlyMode();
        /// <summary>
        /// The new value goes by reference, in and out, as a by-reference property put, so the
        /// callee can also change the caller's variable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027130)]
        void set_ReadOnlyMode([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref bool pVal);
        /// <summary>
        /// The verdict comes back as the bool retval. lDeniedReason (bbCantSaveReasons) and
        /// sDeniedMsg (BSTR) are in/out and Optional, which lets the COM side hand back a reason
        /// code and text. CanBeDeleted, CanBeSaved and CanLoad use the same pair of arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809410)]
        bool CanAdd([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.Optional()] ref bbCantSaveReasons lDeniedReason, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.Optional()] ref string sDeniedMsg);
        /// <summary>
        /// CanBeDeleted has the same signature as CanAdd at the next DispId. The bool and the two
        /// by-reference outputs are read the same way.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809411)]
        bool CanBeDeleted([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.Optional()] ref bbCantSaveReasons lDeniedReason, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.Optional()] ref string sDeniedMsg);
        /// <summary>
        /// CanBeSaved also shares CanAdd's signature. Each of the four queries only reports back
        /// and has no void counterpart it triggers in the shown interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809412)]
        bool CanBeSaved([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.Optional()] ref bbCantSaveReasons lDeniedReason, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.Optional()] ref string sDeniedMsg);
        /// <summary>
        /// CanLoad alone takes an int lID first, by value, matching the type and position of Load's
        /// first parameter. It is followed by the same optional reason and message pair.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809413)]
        bool CanLoad([global::System.Runtime.InteropServices.In()] int lID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.Optional()] ref bbCantSaveReasons lDeniedReason, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.Optional()] ref string sDeniedMsg);
        /// <summary>
        /// oGoal travels as an interface pointer, by reference and in/out, so the callee may
        /// replace the caller's reference. Its DispId 1610809458 sits well past CanLoad's
        /// 1610809413, but its vtable position comes only from declaration order, which makes it
        /// the last slot of this interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809458)]
        void CopyHierarchyFrom([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::DRAVOLIN.CStructuregoal oGoal);
    }
}
