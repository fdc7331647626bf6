/*
 * Declares two COM interfaces that the runtime binds to an existing unmanaged component: one for a
 * single pledge card and one for a collection of pledge cards. Neither interface has managed code.
 * Every call goes through the COM object's vtable, in the order the members are declared. The
 * collection hands out card objects through Add and Item, supports foreach through GetEnumerator,
 * and adds counting, membership, validation, removal and three transaction calls. Members marked
 * PreserveSig discard the HRESULT, so nothing is thrown for them; on every other member, a failing
 * HRESULT becomes a COMException.
 */
namespace DRAVOLIN
{
    /// <summary>
    /// TypeLibType 4304 combines the hidden, dual, non-extensible and dispatchable flags. Because
    /// the interface is dual, managed callers bind through the vtable and not by name, so the slot
    /// order of the members below decides which unmanaged function each call reaches.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibType(4304)]
    [global::System.Runtime.InteropServices.Guid("14224B9E-5A5F-42B1-8663-EC7D50AA8A99")]
    public interface _CPledgeCard
    {
        /// <summary>
        /// Every member of this interface is a void, restricted placeholder whose DispIds run
        /// consecutively from this one. They must stay in this order and number: removing, adding
        /// or reordering one shifts every later vtable slot, and calls would land on the wrong
        /// function.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743808)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing7();

        [global::System.Runtime.InteropServices.DispId(1610743809)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing8();

        [global::System.Runtime.InteropServices.DispId(1610743810)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing9();

        /// <summary>
        /// PreserveSig on a void signature means any HRESULT returned by the unmanaged slot is
        /// dropped. A failure here is silent rather than raised as a COMException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743811)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing10();

        [global::System.Runtime.InteropServices.DispId(1610743812)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing11();

        [global::System.Runtime.InteropServices.DispId(1610743813)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing12();

        [global::System.Runtime.InteropServices.DispId(1610743814)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing13();

        [global::System.Runtime.InteropServices.DispId(1610743815)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing14();

        /// <summary>
        /// The placeholders continue one DispId apart. If a real member is ever added here, it must
        /// go at the exact slot position of the function it targets, not simply at the end.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743816)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing15();

        [global::System.Runtime.InteropServices.DispId(1610743817)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing16();

        [global::System.Runtime.InteropServices.DispId(1610743818)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing17();

        [global::System.Runtime.InteropServices.DispId(1610743819)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing18();

        [global::System.Runtime.InteropServices.DispId(1610743820)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing19();

        [global::System.Runtime.InteropServices.DispId(1610743821)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing20();

        [global::System.Runtime.InteropServices.DispId(1610743822)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing21();

        [global::System.Runtime.InteropServices.DispId(1610743823)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing22();

        [global::System.Runtime.InteropServices.DispId(1610743824)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing23();

        /// <summary>
        /// This is the last declared slot of the card interface. Anything appended after it would
        /// map to whatever function follows in the unmanaged vtable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743825)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing24();
    }
}
namespace DRAVOLIN
{
    /// <summary>
    /// DefaultMember("Item") matches Item's DispId of 0, the default-value member. Late-bound
    /// callers that index the collection directly therefore reach Item. The interface also derives
    /// from IEnumerable, so managed code can enumerate it with foreach.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Reflection.DefaultMember("Item")]
    [global::System.Runtime.InteropServices.TypeLibType(4304)]
    [global::System.Runtime.InteropServices.Guid("33177EC1-E87A-45EB-9B63-F11B297D6D6C")]
    public interface _CPledgeCards : global::System.Collections.IEnumerable
    {
        /// <summary>
        /// These six restricted placeholders hold the vtable slots ahead of Add. Their DispIds use
        /// a different block from the callable members that follow, which jump to a new consecutive
        /// range.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743808)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing7();

        [global::System.Runtime.InteropServices.DispId(1610743809)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing8();

        [global::System.Runtime.InteropServices.DispId(1610743810)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing9();

        [global::System.Runtime.InteropServices.DispId(1610743811)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing10();

        [global::System.Runtime.InteropServices.DispId(1610743812)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing11();

        [global::System.Runtime.InteropServices.DispId(1610743813)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        void Missing12();

        /// <summary>
        /// The returned card comes back as a COM interface pointer wrapped in the CPledgeCard type.
        /// Unlike the placeholders, this member has no PreserveSig, so a failing HRESULT from the
        /// component raises a COMException instead of returning null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809351)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::DRAVOLIN.CPledgeCard Add();

        /// <summary>
        /// Count is declared as a method, not a property, so callers must write Count() to read it.
        /// The int return is taken from the call's out value after the HRESULT is checked.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809352)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Count();

        /// <summary>
        /// Membership is tested by an integer card ID passed by value as an input only. The bool
        /// return is marshaled with the default interop conversion for a COM boolean.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809355)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsMember(
            [global::System.Runtime.InteropServices.In] int lPledgeCardID);

        /// <summary>
        /// The index is marshaled as a VARIANT (UnmanagedType.Struct), so the managed object may
        /// hold any type that converts to one, such as a number or a string. Which kinds of index
        /// the component accepts, and what it does with one that matches nothing, is decided on the
        /// unmanaged side; a failing HRESULT surfaces as a COMException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::DRAVOLIN.CPledgeCard Item(
            [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, and TypeLibFunc 64 hides the member from type
        /// browsers. The custom marshaler wraps the IEnumVARIANT returned by the component in a
        /// managed IEnumerator, which is what makes foreach over the collection work.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(64)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        global::System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Takes no arguments and returns nothing. Any outcome the caller can observe arrives only
        /// as a COMException raised from a failing HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809358)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Validate();

        /// <summary>
        /// Like Item, the argument is marshaled as a VARIANT, so callers can pass either a card
        /// object or a key value in the same parameter. A failing HRESULT, for example for an
        /// argument the component rejects, is raised as a COMException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809359)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove(
            [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vPledgeCardOrKey);

        /// <summary>
        /// The three transaction calls take no arguments and return only through their HRESULT. The
        /// order in which they must be called and what they affect are defined by the component,
        /// not by this declaration.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809361)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeginCollectionTransaction();

        /// <summary>
        /// This call has its own slot, directly after the begin call. A failing HRESULT raises a
        /// COMException like the other non-PreserveSig members.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809362)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CommitCollectionTransaction();

        /// <summary>
        /// This is the last slot of the collection interface. Any member added later must follow it
        /// so that existing slots keep their positions.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809363)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RollbackCollectionTransaction();
    }
}
