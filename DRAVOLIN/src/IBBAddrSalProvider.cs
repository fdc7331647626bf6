/*
 * Declares a COM provider that builds address or salutation text and fills late-bound list or
 * combo controls with the available entries. Init hands it a session context by reference, and
 * CloseDown takes no arguments. The Load methods each take a control and a data object, while
 * BuildAddrSal returns a single formatted string. HasEmbeddedAddrSal and AddrSalUsed are read-only
 * queries on the provider.
 */
namespace DRAVOLIN
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("FC6AD094-F1A3-11D2-BD6C-00E0290E133D"), ComImport, TypeLibType((short) 0x10c0)]
    public interface IBBAddrSalProvider
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        void CloseDown();
        /// <summary>
        /// The control travels as a late-bound IDispatch object. It goes by ref, so the caller must
        /// pass a variable, and the callee may replace it. The last two flags default to false when
        /// omitted, which leaves bShowBackslashes as the only required flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        void LoadComboWithAddrSals([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oCombo, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oDataObject, [In] bool bShowBackslashes, [In] bool bAddBlankEntry = false, [In] bool bShowEmbeddedSals = false);
        /// <summary>
        /// The six arguments reach the COM object as given. The data object is passed by reference,
        /// so the callee may swap the caller's reference. The result is a BSTR marshalled back as a
        /// .NET string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BuildAddrSal([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oDataObject, [In] EAddrSalFlags lFlags, [In] int lAddrSalToUse, [In] int lAddrSalOtherwise, [In] int lAddrSalFromTable, [In] int lBreakPos);
        /// <summary>
        /// IndexerName publishes the indexer under the name HasEmbeddedAddrSal. C# callers still
        /// write provider[id] to get a bool for that ID, and since there is no setter the result
        /// can only be read.
        /// </summary>
        [DispId(0x60020004), IndexerName("HasEmbeddedAddrSal")]
        bool this[[In] int lAddrSalID] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)] get; }
        [DispId(0x60020005)]
        int AddrSalUsed { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)] get; }
        /// <summary>
        /// This method and the two below share LoadComboWithAddrSals' parameter list and defaults.
        /// They differ only in their DispIds and in the kind of list each is named for.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        void LoadBBListGridWithAddrSals([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oBBList, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oDataObject, [In] bool bShowBackslashes, [In] bool bAddBlankEntry = false, [In] bool bShowEmbeddedSals = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        void LoadBBListWithAddrSalsNameAndEx([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oBBList, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oDataObject, [In] bool bShowBackslashes, [In] bool bAddBlankEntry = false, [In] bool bShowEmbeddedSals = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        void LoadBBListWithAddrSals([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oBBList, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oDataObject, [In] bool bShowBackslashes, [In] bool bAddBlankEntry = false, [In] bool bShowEmbeddedSals = false);
    }
}
