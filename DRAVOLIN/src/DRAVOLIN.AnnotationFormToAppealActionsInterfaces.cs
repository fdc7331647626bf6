/*
 * Declares managed views of three COM interfaces, an annotation form, an appeal record and a
 * collection of appeal actions, so that C# code can call a COM server through runtime callable
 * wrappers. Every method is marked InternalCall, so the runtime routes each call into the COM
 * object. Callers cast a COM object to one of these interfaces and call through it. Early-bound
 * calls use each method's position in the vtable, and late-bound calls use its DispId. Both must
 * match the server's type library exactly.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No InterfaceType attribute is given, so the runtime treats the interface as dual: IUnknown
    /// and IDispatch fill the first seven vtable slots, and the first method declared below lands
    /// in slot seven. The Guid is the interface identifier passed to QueryInterface when a COM
    /// object is cast to this type.
    /// </summary>
    [ComImport, Guid("34EB68F1-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType((short) 0x10d0)]
    public interface _CAnnotationForm
    {
        /// <summary>
        /// These three methods are never called. They only take up vtable slots so that CloseDown,
        /// Init and ShowAnnotationForm keep their offsets. Removing or reordering any of them would
        /// shift every later method, and calls would reach the wrong entry point in the server.
        /// PreserveSig means the runtime does not turn a returned HRESULT into an exception for
        /// these slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020000)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc((short) 1)]
        void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing9();
        /// <summary>
        /// This method and the two after it lack PreserveSig, so a failure HRESULT from the server
        /// is raised as a COMException in the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        void CloseDown();
        /// <summary>
        /// The session context is passed by reference as an interface pointer, so the variable the
        /// caller supplies may hold a different object when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        void Init([MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// oFormToCenterOn is marshalled as an IDispatch pointer and marked Optional. Because this
        /// is a ComImport interface, C# callers may omit the ref argument, and the runtime then
        /// passes a missing value in its place.
        /// </summary>
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowAnnotationForm([MarshalAs(UnmanagedType.Interface)] IBBDataObject oDataObject, [MarshalAs(UnmanagedType.IDispatch), Optional] ref object oFormToCenterOn);
    }

    /// <summary>
    /// The layout follows the same rules as _CAnnotationForm, but thirty-six placeholder slots come
    /// before the named methods. CloseDown therefore sits at vtable slot forty-three: seven
    /// inherited slots plus thirty-six reserved ones.
    /// </summary>
    [Guid("D60E965A-4B9B-11D4-80B5-00B0D0119B1C"), ComImport, TypeLibType((short) 0x10d0)]
    public interface _CAppeal
    {
        /// <summary>
        /// These slots run from DispId 0x60020000 up to 0x60020023 without gaps, one per
        /// placeholder. Their number and order must stay fixed so that the 0x6003 methods keep
        /// their vtable positions.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003), TypeLibFunc((short) 1)]
        void Missing10();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004)]
        void Missing11();
        [TypeLibFunc((short) 1), DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020006), TypeLibFunc((short) 1)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020007), TypeLibFunc((short) 1)]
        void Missing14();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008)]
        void Missing15();
        [DispId(0x60020009), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000a), TypeLibFunc((short) 1)]
        void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000b), TypeLibFunc((short) 1)]
        void Missing18();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000c), TypeLibFunc((short) 1)]
        void Missing19();
        [DispId(0x6002000d), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing20();
        [DispId(0x6002000e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing21();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000f)]
        void Missing22();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020010)]
        void Missing23();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020011)]
        void Missing24();
        [DispId(0x60020012), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing25();
        [DispId(0x60020013), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing26();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020014)]
        void Missing27();
        [DispId(0x60020015), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing28();
        [DispId(0x60020016), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing29();
        [DispId(0x60020017), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing30();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020018)]
        void Missing31();
        [DispId(0x60020019), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing32();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001a)]
        void Missing33();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001b)]
        void Missing34();
        [DispId(0x6002001c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing35();
        [TypeLibFunc((short) 1), DispId(0x6002001d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing36();
        [DispId(0x6002001e), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing37();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001f), TypeLibFunc((short) 1)]
        void Missing38();
        [TypeLibFunc((short) 1), DispId(0x60020020), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing39();
        [DispId(0x60020021), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing40();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020022), TypeLibFunc((short) 1)]
        void Missing41();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020023)]
        void Missing42();
        /// <summary>
        /// The DispIds of the named methods are not consecutive, but vtable order comes from the
        /// order of declaration, not from the DispId values. Inserting a member anywhere above this
        /// line would break early-bound calls even if every DispId stayed correct.
        /// </summary>
        [DispId(0x6003003a), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        [DispId(0x60030050), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// bReadOnly has a default of false, so Load(id) is the same call as Load(id, false). The
        /// default is written into the metadata, and the C# compiler supplies it at the call site.
        /// </summary>
        [DispId(0x60030051), MethodImpl(MethodImplOptions.InternalCall)]
        void Load(int lID, [Optional, DefaultParameterValue(false)] bool bReadOnly);
        /// <summary>
        /// The field value is marshalled as a VARIANT, so any object the marshaller can convert may
        /// be passed. The enum argument chooses which unique field the value is matched against.
        /// </summary>
        [DispId(0x60030052), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadByField([In] bbAppealUniqueFields lUniqueField, [MarshalAs(UnmanagedType.Struct)] object vFieldValue);
        /// <summary>
        /// Save, Validate and Delete take no arguments and return nothing. Any failure they report
        /// comes back only as a COMException built from the server's HRESULT.
        /// </summary>
        [DispId(0x60030054), MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030055)]
        void Validate();
        [DispId(0x60030056), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// The bool result is the method's return value; with PreserveSig off, the HRESULT itself
        /// is consumed by the runtime. Both ref arguments are optional. When they are supplied, the
        /// reason code and the BStr message are marshalled back into the caller's variables after
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030067)]
        bool CanBeDeleted([Optional] ref bbCantSaveReasons lDeniedReason, [MarshalAs(UnmanagedType.BStr), Optional] ref string sDeniedMsg);
        /// <summary>
        /// This mirrors CanBeDeleted, including its parameter layout and the bbCantSaveReasons
        /// type, but it reports on saving. Callers that want a reason must pass variables for both
        /// ref parameters.
        /// </summary>
        [DispId(0x60030068), MethodImpl(MethodImplOptions.InternalCall)]
        bool CanBeSaved([Optional] ref bbCantSaveReasons lDeniedReason, [MarshalAs(UnmanagedType.BStr), Optional] ref string sDeniedMsg);
    }

    /// <summary>
    /// The interface inherits IEnumerable, so a foreach loop over a _CAppealActions reference calls
    /// the GetEnumerator declared at the end. DefaultMember names Item as the member late-bound
    /// clients use when they index the object directly.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10d0), DefaultMember("Item"), Guid("AD06B933-465C-411A-88F4-4DD4B93065F6")]
    public interface _CAppealActions : IEnumerable
    {
        /// <summary>
        /// There are fifteen reserved slots here, seven to twenty-one, so Count occupies vtable
        /// slot twenty-two. The same ordering rules apply as in the other two interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc((short) 1)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020001)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020002)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020003)]
        void Missing10();
        [DispId(0x60020004), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020005)]
        void Missing12();
        [TypeLibFunc((short) 1), DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();
        [TypeLibFunc((short) 1), DispId(0x60020007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008)]
        void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020009), TypeLibFunc((short) 1)]
        void Missing16();
        [TypeLibFunc((short) 1), DispId(0x6002000a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x6002000b)]
        void Missing18();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000c)]
        void Missing19();
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing20();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000e)]
        void Missing21();
        /// <summary>
        /// Count is declared as a method, not a property, so C# callers must write Count() with
        /// parentheses.
        /// </summary>
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        /// <summary>
        /// DispId 0 is the Automation default-member identifier, which matches the DefaultMember
        /// attribute above. vIndex is sent as a VARIANT, so whatever index types the server accepts
        /// can all pass through this one parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CAction Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the standard Automation identifier for a collection's enumerator. The
        /// custom marshaler wraps the server's IEnumVARIANT as a managed IEnumerator, and each item
        /// it yields arrives typed only as object, so a caller must cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc((short) 0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
