/*
 * Declares the managed view of a COM dual interface so .NET code can call a record object
 * implemented outside the runtime. The runtime supplies every method body and routes each call
 * through the COM object's vtable in the order the members are declared, so declaration order, not
 * the names, decides which native function runs. The leading restricted members only hold vtable
 * positions. The callable members after them cover permission checks, initialisation with a
 * session, loading, validation, saving, deletion and shutdown of one record.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// TypeLibType 0x10d0 combines the Dispatchable, NonExtensible, Dual and Hidden type library
    /// flags, so the interface can be reached both through IDispatch and directly through its
    /// vtable, and tools that browse the type library hide it.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10d0), Guid("6FC4D4B9-A221-47AB-B777-0B567B1F4E59")]
    public interface _COrganization2
    {
        /// <summary>
        /// Each member from here to Missing51 is marked restricted (TypeLibFunc 1) and exists to
        /// fill one vtable slot, so that CanBeDeleted and the members after it sit at the offsets
        /// the COM object expects; removing, adding or reordering any of them shifts every later
        /// call onto the wrong native function. PreserveSig means a failing HRESULT from these
        /// slots is not turned into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc((short) 1)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020001)]
        void Missing8();
        [TypeLibFunc((short) 1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020003)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020004)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005), TypeLibFunc((short) 1)]
        void Missing12();
        [TypeLibFunc((short) 1), DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();
        [DispId(0x60020007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing14();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008)]
        void Missing15();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020009)]
        void Missing16();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000a)]
        void Missing17();
        [DispId(0x6002000b), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000c)]
        void Missing19();
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing20();
        [DispId(0x6002000e), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing21();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000f)]
        void Missing22();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020010)]
        void Missing23();
        [TypeLibFunc((short) 1), DispId(0x60020011), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing24();
        [DispId(0x60020012), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing25();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020013)]
        void Missing26();
        [TypeLibFunc((short) 1), DispId(0x60020014), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing27();
        [DispId(0x60020015), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing28();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020016)]
        void Missing29();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020017), TypeLibFunc((short) 1)]
        void Missing30();
        [DispId(0x60020018), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing31();
        [TypeLibFunc((short) 1), DispId(0x60020019), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing32();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001a)]
        void Missing33();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x6002001b)]
        void Missing34();
        [TypeLibFunc((short) 1), DispId(0x6002001c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing35();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x6002001d)]
        void Missing36();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x6002001e)]
        void Missing37();
        [DispId(0x6002001f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing38();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020020)]
        void Missing39();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020021)]
        void Missing40();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020022)]
        void Missing41();
        [DispId(0x60020023), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing42();
        [DispId(0x60020024), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing43();
        [TypeLibFunc((short) 1), DispId(0x60020025), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing44();
        [DispId(0x60020026), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing45();
        [DispId(0x60020027), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing46();
        [DispId(0x60020028), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing47();
        [TypeLibFunc((short) 1), DispId(0x60020029), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing48();
        [DispId(0x6002002a), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing49();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002002b), TypeLibFunc((short) 1)]
        void Missing50();
        /// <summary>
        /// Missing51 is the last filler slot; the DispIds after it switch to a separate range, so a
        /// member inserted here would take the slot CanBeDeleted relies on.
        /// </summary>
        [TypeLibFunc((short) 1), DispId(0x6002002c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing51();
        /// <summary>
        /// Returns whether deletion is allowed; both ref arguments are optional and written back,
        /// so a caller that passes them receives the denial reason code and a message marshaled as
        /// a COM BSTR string. Without PreserveSig, a failing HRESULT raises a COMException instead
        /// of returning false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030075)]
        bool CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string sDeniedMsg);
        /// <summary>
        /// Same contract as CanBeDeleted, applied to saving: the bool carries the answer and the
        /// two optional ref arguments carry back the reason code and BSTR message when the COM
        /// object fills them.
        /// </summary>
        [DispId(0x60030076), MethodImpl(MethodImplOptions.InternalCall)]
        bool CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        /// <summary>
        /// Takes no arguments and returns nothing; any failure reported by the COM object surfaces
        /// as a COMException because the signature does not preserve the HRESULT.
        /// </summary>
        [DispId(0x6003007a), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        /// <summary>
        /// The C# default of false applies only to managed callers that omit the argument, so a
        /// call written as Delete() passes false across the COM boundary.
        /// </summary>
        [DispId(0x6003007f), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In] bool bDeleteReciprocal = false);
        /// <summary>
        /// The session context is passed by reference as a COM interface pointer, so the COM object
        /// may replace the caller's variable with another object when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003008b)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// Loads by integer ID; bReadOnly defaults to false when omitted, so a plain Load(id) call
        /// requests the non-read-only mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030093)]
        void Load([In] int lID, [In] bool bReadOnly = false);
        /// <summary>
        /// vFieldValue is marshaled as a VARIANT (UnmanagedType.Struct on an object), so any value
        /// the interop marshaler can convert, such as an int or string, may be passed; lUniqueField
        /// selects which field that value is matched against.
        /// </summary>
        [DispId(0x60030094), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadByField([In] DRAVOLIN.bbORGANIZATION2UniqueFields lUniqueField, [MarshalAs(UnmanagedType.Struct), In] object vFieldValue);
        /// <summary>
        /// Takes a constituent ID rather than the record's own ID, with the same bReadOnly default
        /// of false as Load.
        /// </summary>
        [DispId(0x60030095), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadPrimaryBusiness([In] int lConstituentID, [In] bool bReadOnly = false);
        /// <summary>
        /// Takes no arguments and reports its answer only through the returned bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003009a)]
        bool RelationIsGiftAcknowledgee();
        /// <summary>
        /// Errors from the COM object arrive as a COMException; CanBeSaved can be called first to
        /// get a reason code and message instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003009f)]
        void Save();
        /// <summary>
        /// Returns nothing, so the only failure signal a caller can observe is an exception thrown
        /// through interop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300a6)]
        void Validate();
    }
}
