/*
 * Declares five COM dual interfaces through which managed code drives four forms and one rating
 * collection implemented outside .NET. None of these types holds code: the runtime forwards each
 * call to the COM object through its vtable. For that reason every method's position within its
 * interface must match the type library layout. Each of the four form interfaces has the same
 * shape: an Init method taking an IBBSessionContext, a ShowForm method and a CloseDown method. The
 * collection interface gives counted, indexed, keyed and enumerable access to CRating objects.
 */
namespace DRAVOLIN
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The FDual and FDispatchable flags let this interface be called both through its vtable and
    /// late-bound through IDispatch by DispId. The GUID must match the interface ID the COM object
    /// answers to in QueryInterface.
    /// </summary>
    [GuidAttribute("58B69C96-4D16-11D4-80B5-00B0D0119B1C")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CRatingForm {
        
        /// <summary>
        /// Vtable calls are resolved by position, so these placeholder methods reserve slots and
        /// keep every later method at the offset the COM object expects. Removing or reordering
        /// them would shift Rating, CloseDown, Init and ShowForm onto the wrong entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743808)]
        void Missing7();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743809)]
        void Missing8();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743810)]
        void Missing9();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743811)]
        void Missing10();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743812)]
        void Missing11();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743813)]
        void Missing12();
        
        /// <summary>
        /// This method and set_Rating share one DispId and carry SpecialName, which together make
        /// them the getter and setter of a single COM property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [DispId(1745027073)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DRAVOLIN.IBBDataObject get_Rating();
        
        /// <summary>
        /// The value is passed by reference and marshalled as an interface pointer, so the callee
        /// receives the caller's reference to the data object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [DispId(1745027073)]
        void set_Rating([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref DRAVOLIN.IBBDataObject __MIDL_4386);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        void CloseDown();
        
        /// <summary>
        /// bReadOnly is marked Optional, so C# callers may leave it out and its default value is
        /// passed instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        void Init([In()] [MarshalAs(UnmanagedType.Interface)] DRAVOLIN.IBBSessionContext oSC, [In()] [Optional()] bool bReadOnly);
        
        /// <summary>
        /// Because this is a ComImport interface, C# lets callers omit the ref arguments. All four
        /// parameters are optional, and bModal is declared to default to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        void ShowForm([In()] [Optional()] [DefaultParameterValue(false)] bool bModal, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In()] [Optional()] bool bDoNotCloseDataObject, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.Interface)] ref DRAVOLIN.IBBMoveServer oMoveServer);
    }
    
    /// <summary>
    /// DefaultMemberAttribute names Item, which also has DispId 0, so late-bound callers treat Item
    /// as the collection's default member. The interface derives from IEnumerable so that foreach
    /// can run over the collection.
    /// </summary>
    [GuidAttribute("4E45A85F-4B9C-11D4-80B5-00B0D0119B1C")]
    [ComImport()]
    [DefaultMemberAttribute("Item")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CRatings : System.Collections.IEnumerable {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743808)]
        void Missing7();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743809)]
        void Missing8();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743810)]
        void Missing9();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743811)]
        void Missing10();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743812)]
        void Missing11();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743813)]
        void Missing12();
        
        /// <summary>
        /// Add takes no arguments and returns the new CRating as an interface pointer, which gives
        /// the caller an object to fill in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DRAVOLIN.CRating Add();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        int Count();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809357)]
        bool IsMember([In()] int lRatingID);
        
        /// <summary>
        /// vIndex is marshalled as a VARIANT, so the callee decides how to read the value it
        /// receives, for example as a position or a key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DRAVOLIN.CRating Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// The result comes back as a VARIANT, so callers must cast it to whatever shape the COM
        /// object puts in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Keys();
        
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator ID. The custom marshaler wraps the returned
        /// IEnumVARIANT as a managed IEnumerator, which is what makes foreach over _CRatings work.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The argument is a VARIANT, so the single method can accept either a rating object or a
        /// key, as its parameter name indicates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vRatingOrKey);
        
        /// <summary>
        /// These three methods sit in consecutive vtable slots at the end of the interface. Their
        /// declared order must not change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809367)]
        void BeginCollectionTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809368)]
        void CommitCollectionTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809369)]
        void RollbackCollectionTransaction();
    }
    
    /// <summary>
    /// Unlike the other form interfaces, this one has no placeholder slots, so CloseDown, Init and
    /// ShowForm begin directly after the IDispatch methods.
    /// </summary>
    [GuidAttribute("24D45054-4D16-11D4-80B5-00B0D0119B1C")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CReasonCommentForm {
        
        /// <summary>
        /// All three parameters are passed by reference, so the callee can replace the caller's
        /// session, transaction and editable flag. bEditable is optional and defaults to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        void Init([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext moSession, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref DRAVOLIN.IBBDataObject oTransaction, [In()] [Out()] [Optional()] [DefaultParameterValue(true)] ref bool bEditable);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        void CloseDown();
        
        /// <summary>
        /// lInvalidField is optional with a default of 0. It is by-reference, so the callee can
        /// write a value back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        void ShowForm([In()] [Out()] [Optional()] ref bool bModal, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In()] [Out()] [Optional()] [DefaultParameterValue(0)] ref int lInvalidField);
    }
    
    /// <summary>
    /// Only three placeholder slots come before this interface's real methods, not the six used by
    /// _CRatingForm, so the count differs from interface to interface and must be kept as declared.
    /// </summary>
    [GuidAttribute("C83F0B7F-D517-11D5-A70C-00B0D029A7D3")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CReceiptHistoryForm {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743808)]
        void Missing7();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743809)]
        void Missing8();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743810)]
        void Missing9();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [DispId(1745027072)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DRAVOLIN.IBBDataObject get_GiftObject();
        
        /// <summary>
        /// The by-reference interface parameter mirrors set_Rating: the getter and setter share
        /// DispId 1745027072 to form one GiftObject property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [DispId(1745027072)]
        void set_GiftObject([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref DRAVOLIN.IBBDataObject __MIDL_4013);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        void CloseDown();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        void Init([In()] [MarshalAs(UnmanagedType.Interface)] DRAVOLIN.IBBSessionContext oSC);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        void ShowForm([In()] [Optional()] [DefaultParameterValue(false)] bool bModal, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
    
    /// <summary>
    /// This interface is laid out with three placeholder slots followed by Init, ShowForm and
    /// CloseDown, in that vtable order.
    /// </summary>
    [GuidAttribute("C83F0B85-D517-11D5-A70C-00B0D029A7D3")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CReceiptWarningForm {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743808)]
        void Missing7();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743809)]
        void Missing8();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743810)]
        void Missing9();
        
        /// <summary>
        /// Here the session context is passed by reference, unlike the by-value Init of
        /// _CReceiptHistoryForm, so the callee may hand back a different reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        void Init([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext oSC);
        
        /// <summary>
        /// oFormToCenterOn is a by-value IDispatch argument marked Optional, so callers can omit it
        /// without supplying a variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        void ShowForm([In()] [Optional()] [MarshalAs(UnmanagedType.IDispatch)] object oFormToCenterOn);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        void CloseDown();
    }
}
