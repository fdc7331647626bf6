/*
 * Declares the COM interface of an address form, with members for setup (Init, which takes a
 * session context, an optional form to center on and a read-only flag), display (ShowForm) and
 * teardown (CloseDown). Most settings are explicit get_/set_ method pairs that share one DispId,
 * and their setters take the value by reference. ExcludeID and GotoID are plain C# properties
 * instead. An IBBAddressFormClient object can also be attached through AddressFormClient.
 */
namespace DRAVOLIN
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComConversionLoss records that part of the type library's description could not be expressed
    /// in this managed declaration.
    /// </summary>
    [ComConversionLoss, ComImport, TypeLibType((short) 0x10c0), Guid("6E410FAC-8A82-4D92-9BA7-94B6D795C60A")]
    public interface IBBAddressForm
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000d)]
        void ShowForm();
        /// <summary>
        /// ExcludeID is read-write, but GotoID below has only a getter, so managed code can read it
        /// and never assign it.
        /// </summary>
        [DispId(0x68020000)]
        int ExcludeID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020000)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020000)] [param: In] set; }
        [DispId(0x68020001)]
        int GotoID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020001)] get; }
        /// <summary>
        /// A get_X/set_X pair with the same DispId forms one COM property. Because the setter's
        /// value is [In, Out] ref, callers must pass a variable rather than a literal, and the
        /// callee may write back into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020002)]
        bool get_LoadForConstituentBatch();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020002)]
        void set_LoadForConstituentBatch([In, Out] ref bool value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020003)]
        bool get_DeleteOnly();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020003)]
        void set_DeleteOnly([In, Out] ref bool value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020004)]
        bool get_PreferredOnly();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020004)]
        void set_PreferredOnly([In, Out] ref bool value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Caption();
        /// <summary>
        /// The parameter is in/out, so the BStr marshalling converts between a .NET string and a
        /// COM BSTR in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020005)]
        void set_Caption([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020006)]
        int get_CurrentAddressID();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020006)]
        void set_CurrentAddressID([In, Out] ref int value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020007)]
        int get_FieldDefaultSetID();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020007)]
        void set_FieldDefaultSetID([In, Out] ref int value);
        /// <summary>
        /// The interface-typed accessors pass COM interface pointers. As with the other setters,
        /// set_MoveServer takes the caller's variable by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBMoveServer get_MoveServer();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020008)]
        void set_MoveServer([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBUICollection get_ConstitAddresses();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020009)]
        void set_ConstitAddresses([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBUICollection value);
        /// <summary>
        /// oFormToCenterOn is marked Optional and is late-bound, so C# callers may leave it out.
        /// bReadOnly defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bReadOnly = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000c)]
        void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6802000d)]
        int get_ErrorNumber();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6802000d)]
        void set_ErrorNumber([In, Out] ref int value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6802000e)]
        bool get_FromParticipant();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6802000e)]
        void set_FromParticipant([In, Out] ref bool value);
        /// <summary>
        /// Setting this property gives the form an object that implements IBBAddressFormClient,
        /// whose only method is SettingUIConfirmedFromFalseToTrue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020010)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBAddressFormClient get_AddressFormClient();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020010)]
        void set_AddressFormClient([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBAddressFormClient value);
    }
}
