/*
 * Declares three COM interfaces that managed code uses to call into an unmanaged component.
 * _CEducation2 covers record operations: loading by id, by a unique field or by constituent,
 * validating, asking whether a save or delete is allowed, saving and deleting. _CEducation2Form
 * and _CEducationForm cover form operations: initialising with a session context, showing the form
 * and closing down. Each interface is ComImport, so the runtime builds the call stubs from these
 * declarations and no managed body exists. Early-bound calls go through vtable slots taken in
 * declaration order, so the member order, including the Missing entries, is part of the binary
 * contract.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// TypeLibType 4304 combines the TypeLibTypeFlags FDispatchable, FNonExtensible, FDual and
    /// FHidden (4096 + 128 + 64 + 16). With no InterfaceType attribute the runtime treats the
    /// interface as dual. Casting a COM object to this interface queries for this Guid, and the
    /// cast throws InvalidCastException if the object does not answer to it.
    /// </summary>
    [Guid("24E10E67-7CF2-4F3D-BDFC-22AA36D86227")]
    [TypeLibType(((short)(4304)))]
    [ComImport()]
    public interface _CEducation2 {
        
        /// <summary>
        /// Each of the 42 Missing entries (Missing7 to Missing48, DispIds 0x60020000 to 0x60020029)
        /// takes one vtable slot ahead of CloseDown. TypeLibFunc 1 is the FRestricted flag.
        /// PreserveSig with a void return means any HRESULT from these slots is dropped rather than
        /// thrown. Deleting or reordering them would move CloseDown and every later method onto the
        /// wrong native entry.
        /// </summary>
        [DispId(0x60020000)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing7();
        
        [DispId(0x60020001)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing8();
        
        [DispId(0x60020002)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing9();
        
        [DispId(0x60020003)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing10();
        
        [DispId(0x60020004)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing11();
        
        [DispId(0x60020005)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing12();
        
        [DispId(0x60020006)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing13();
        
        [DispId(0x60020007)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing14();
        
        [DispId(0x60020008)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing15();
        
        [DispId(0x60020009)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing16();
        
        [DispId(0x6002000A)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing17();
        
        [DispId(0x6002000B)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing18();
        
        [DispId(0x6002000C)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing19();
        
        [DispId(0x6002000D)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing20();
        
        [DispId(0x6002000E)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing21();
        
        [DispId(0x6002000F)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing22();
        
        [DispId(0x60020010)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing23();
        
        [DispId(0x60020011)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing24();
        
        [DispId(0x60020012)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing25();
        
        [DispId(0x60020013)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing26();
        
        [DispId(0x60020014)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing27();
        
        [DispId(0x60020015)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing28();
        
        [DispId(0x60020016)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing29();
        
        [DispId(0x60020017)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing30();
        
        [DispId(0x60020018)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing31();
        
        [DispId(0x60020019)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing32();
        
        [DispId(0x6002001A)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing33();
        
        [DispId(0x6002001B)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing34();
        
        [DispId(0x6002001C)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing35();
        
        [DispId(0x6002001D)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing36();
        
        [DispId(0x6002001E)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing37();
        
        [DispId(0x6002001F)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing38();
        
        [DispId(0x60020020)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing39();
        
        [DispId(0x60020021)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing40();
        
        [DispId(0x60020022)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing41();
        
        [DispId(0x60020023)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing42();
        
        [DispId(0x60020024)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing43();
        
        [DispId(0x60020025)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing44();
        
        [DispId(0x60020026)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing45();
        
        [DispId(0x60020027)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing46();
        
        [DispId(0x60020028)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing47();
        
        /// <summary>
        /// Missing48 is the last of the leading slots. Members added after Delete keep every
        /// existing slot where it is, while any insertion above shifts them.
        /// </summary>
        [DispId(0x60020029)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing48();
        
        /// <summary>
        /// CloseDown and the methods after it lack PreserveSig, so a failing HRESULT surfaces as a
        /// COMException instead of being ignored.
        /// </summary>
        [DispId(0x6003003A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        
        /// <summary>
        /// The session context is passed by ref as a COM interface pointer, so on return the
        /// caller's variable may hold a different IBBSessionContext than the one passed in.
        /// </summary>
        [DispId(0x60030042)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        
        /// <summary>
        /// Save and Validate take no arguments and return nothing, so a failure can reach the
        /// caller only as a failing HRESULT, which the runtime throws as COMException.
        /// </summary>
        [DispId(0x60030045)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        
        [DispId(0x60030046)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();
        
        /// <summary>
        /// The bool is the method's return value after the HRESULT is checked. Both ref parameters
        /// are optional and [In, Out], so the callee can overwrite the caller's bbCantSaveReasons
        /// value and its BSTR message.
        /// </summary>
        [DispId(0x60030073)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanBeDeleted([In, Out, Optional()] ref bbCantSaveReasons lDeniedReason, [In, Out, MarshalAs(UnmanagedType.BStr), Optional()] ref string sDeniedMsg);
        
        /// <summary>
        /// Has the same parameter shape as CanBeDeleted, so one pair of reason and message
        /// variables fits both checks.
        /// </summary>
        [DispId(0x60030074)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanBeSaved([In, Out, Optional()] ref bbCantSaveReasons lDeniedReason, [In, Out, MarshalAs(UnmanagedType.BStr), Optional()] ref string sDeniedMsg);
        
        /// <summary>
        /// bReadOnly defaults to false, and C# compiles default values into each call site. So
        /// Load(5) sends lID 5 with bReadOnly false.
        /// </summary>
        [DispId(0x60030079)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In] int lID, [In] bool bReadOnly = false);
        
        /// <summary>
        /// vFieldValue is marshalled as a VARIANT because UnmanagedType.Struct is applied to an
        /// object. Its runtime type picks the VARIANT type: a boxed int becomes VT_I4, a string
        /// becomes VT_BSTR and null becomes VT_EMPTY.
        /// </summary>
        [DispId(0x6003007A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadByField([In] bbEDUCATION2UniqueFields lUniqueField, [In, MarshalAs(UnmanagedType.Struct)] object vFieldValue);
        
        /// <summary>
        /// Takes a constituent id rather than a record id. Like Load, it fills in bReadOnly as
        /// false at the call site when omitted.
        /// </summary>
        [DispId(0x6003007B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadPrimaryAlumni([In] int lConstituentID, [In] bool bReadOnly = false);
        
        /// <summary>
        /// Any failing HRESULT from Delete is thrown as COMException. CanBeDeleted offers a
        /// separate check that returns a bool and a reason instead of throwing.
        /// </summary>
        [DispId(0x60030080)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
    }
    
    /// <summary>
    /// Has its own Guid and dispatch space, so its DispIds may repeat those of _CEducation2 without
    /// conflict. Its six Missing entries (Missing7 to Missing12) occupy the slots ahead of the
    /// MoveServer accessors.
    /// </summary>
    [Guid("7934789F-AF32-4F00-BFA2-744AE6A7B0FD")]
    [TypeLibType(((short)(4304)))]
    [ComImport()]
    public interface _CEducation2Form {
        
        [DispId(0x60020000)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing7();
        
        [DispId(0x60020001)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing8();
        
        [DispId(0x60020002)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing9();
        
        [DispId(0x60020003)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing10();
        
        [DispId(0x60020004)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing11();
        
        [DispId(0x60020005)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing12();
        
        /// <summary>
        /// set_MoveServer and get_MoveServer share DispId 0x68030005 and carry SpecialName, the COM
        /// pattern for a property put and get pair. C# sees them only as two methods, not as a
        /// property. The setter takes the pointer by ref, so the caller's variable can change after
        /// the call, and the setter slot must stay before the getter.
        /// </summary>
        [DispId(0x68030005)]
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_MoveServer([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer pMoveSvr);
        
        /// <summary>
        /// Returns the move server as a COM interface pointer, which the runtime wraps in a runtime
        /// callable wrapper. A null pointer comes back as null.
        /// </summary>
        [DispId(0x68030005)]
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBMoveServer get_MoveServer();
        
        /// <summary>
        /// oFormToCenterOn is optional and marshalled as IDispatch, so any COM-visible object can
        /// be passed. bReadOnly defaults to false. Unlike the record's Init, this one takes three
        /// arguments.
        /// </summary>
        [DispId(0x60030009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In, Out, MarshalAs(UnmanagedType.IDispatch), Optional()] ref object oFormToCenterOn, [In] bool bReadOnly = false);
        
        /// <summary>
        /// ShowForm() sends bOKCancel as false. Its DispId 0x6003000A equals that of
        /// _CEducationForm's CloseDown, which does not clash because each interface resolves its
        /// ids on its own.
        /// </summary>
        [DispId(0x6003000A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowForm([In] bool bOKCancel = false);
        
        [DispId(0x6003000B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
    }
    
    /// <summary>
    /// Follows the same pattern as _CEducation2Form, but with three Missing slots and two extra
    /// IDispatch properties for constituent and spouse education objects, declared before
    /// MoveServer. The Guid differs, so a COM object answers each form interface separately.
    /// </summary>
    [Guid("07CC5082-4D15-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(((short)(4304)))]
    [ComImport()]
    public interface _CEducationForm {
        
        [DispId(0x60020000)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing7();
        
        [DispId(0x60020001)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing8();
        
        [DispId(0x60020002)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Missing9();
        
        /// <summary>
        /// The constituent pair shares DispId 0x68030007 and passes its value as a plain IDispatch
        /// object. Callers get no compile-time type and need late binding or a cast to use it.
        /// </summary>
        [DispId(0x68030007)]
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ConstitEducationObjects([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object ppConstitEducationObjects);
        
        [DispId(0x68030007)]
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_ConstitEducationObjects();
        
        /// <summary>
        /// Declared after the constituent pair although its DispId 0x68030006 is lower. Vtable
        /// position follows declaration order, not DispId, so this order has to stay as written.
        /// </summary>
        [DispId(0x68030006)]
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_SpouseEducationObjects([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object ppSpouseEducationObjects);
        
        [DispId(0x68030006)]
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_SpouseEducationObjects();
        
        /// <summary>
        /// This MoveServer pair uses DispId 0x68030003, unlike 0x68030005 in _CEducation2Form.
        /// Dispatch ids only need to be consistent within one interface.
        /// </summary>
        [DispId(0x68030003)]
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_MoveServer([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer pMoveSvr);
        
        [DispId(0x68030003)]
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBMoveServer get_MoveServer();
        
        /// <summary>
        /// Has the same signature as _CEducation2Form.Init but sits at a different vtable slot and
        /// DispId, 0x60030008 rather than 0x60030009.
        /// </summary>
        [DispId(0x60030008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In, Out, MarshalAs(UnmanagedType.IDispatch), Optional()] ref object oFormToCenterOn, [In] bool bReadOnly = false);
        
        /// <summary>
        /// ShowForm() sends bGlobalAdd as false. The flag has a different name from the other
        /// form's bOKCancel, although the marshalled shape is identical.
        /// </summary>
        [DispId(0x60030009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowForm([In] bool bGlobalAdd = false);
        
        /// <summary>
        /// CloseDown is the last slot of this interface. A failing HRESULT from it throws
        /// COMException, as with the other members that lack PreserveSig.
        /// </summary>
        [DispId(0x6003000A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
    }
}
