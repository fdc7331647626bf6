/*
 * Declares managed wrappers for three COM collection classes: CEducationMinorsClass,
 * CEducations2Class and CEducationsClass. Each extern member has no managed body. The runtime
 * forwards the call to the underlying COM object through the interface the member implements,
 * converting object parameters to VARIANTs and IEnumVARIANT results to IEnumerator. All three
 * share a core of Count, a default Item member taking a VARIANT index, and foreach enumeration.
 * CEducations2Class adds Init/CloseDown, cursor, deferred-field, sort and safety-option members,
 * while CEducationsClass adds collection transaction calls.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// ComImport lets the runtime create the COM object registered under this Guid when the class
    /// is constructed. ClassInterface value 0 (None) means no extra class interface is generated,
    /// so callers reach members only through the listed interfaces.
    /// </summary>
    [ComImport]
    [ClassInterface((short)0)]
    [Guid("AB54DA20-C51F-11D2-BD19-00E0290E1347")]
    public class CEducationMinorsClass : _CEducationMinors, CEducationMinors, IBBUIConfirmed, IBBUICollection, IEnumerable
    {
        /// <summary>
        /// Missing7 through Missing12 take no arguments and return nothing. TypeLibFunc value 1
        /// marks them restricted, and PreserveSig means a failing HRESULT from them is not turned
        /// into an exception.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing7();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc((short)1)]
        [DispId(1610743809)]
        public virtual extern void Missing8();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1610743810)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing9();

        [TypeLibFunc((short)1)]
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing10();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1610743812)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing11();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1610743813)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing12();

        /// <summary>
        /// Returns the element count as reported by the COM object; nothing is cached on the
        /// managed side, so each call crosses into the component.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();

        /// <summary>
        /// Takes no arguments and returns a CEducationMinor interface from the component. Whether
        /// the new element counts toward Count at once is decided by the COM object, not by this
        /// declaration.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CEducationMinor Add();

        /// <summary>
        /// The argument is marshalled as a VARIANT, so callers may pass an element object or a key
        /// value and the component decides how to interpret it. An unrecognised value surfaces as a
        /// COMException, since PreserveSig is not set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        public virtual extern void Remove([In][MarshalAs(UnmanagedType.Struct)] object vMinorOrKey);

        /// <summary>
        /// Looks up membership by an integer identifier rather than by VARIANT, so callers holding
        /// only a key string cannot use this member directly.
        /// </summary>
        [DispId(1610809361)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsMember([In] int lMinorID);

        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers can index the collection
        /// without naming Item. vIndex travels as a VARIANT, allowing numeric positions or keys as
        /// the component accepts them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CEducationMinor Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// The result comes back as a VARIANT unpacked into object; callers must cast it to
        /// whatever the component places there.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        public virtual extern object Keys();

        /// <summary>
        /// DispId -4 is the standard enumeration slot, and TypeLibFunc value 64 hides it from
        /// browsers. The custom marshaler wraps the returned IEnumVARIANT as an IEnumerator, which
        /// is what lets foreach walk the collection.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Returns a single CEducationMinor interface chosen by the component; the shown code does
        /// not say what it yields when the collection is empty.
        /// </summary>
        [DispId(1610809370)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CEducationMinor PrimaryMinor();

        /// <summary>
        /// Explicit implementation so the IBBUICollection view gets its own enumerator through the
        /// same IEnumVARIANT-to-IEnumerator marshaler, separate from the public IEnumerable one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc((short)64)]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }

    /// <summary>
    /// TypeLibType value 2 marks the class as creatable. Besides the collection interfaces it also
    /// implements cursor, field-defer, sortable cursor and IObjectSafety interfaces, each reached
    /// by casting.
    /// </summary>
    [ComImport]
    [TypeLibType((short)2)]
    [ClassInterface((short)0)]
    [Guid("76F8947B-5FE2-4A9D-91F8-CD77804328A5")]
    public class CEducations2Class : _CEducations2, CEducations2, IBBUICollection, IBBDataObjectCursor, IBBFieldDefer, IBBSortableDataObjectCursor, IObjectSafety, IEnumerable
    {
        /// <summary>
        /// Reserved7 through Reserved24 occupy consecutive DispIds with the restricted flag. As
        /// PreserveSig void methods, any failing HRESULT they return is discarded rather than
        /// thrown.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Reserved7();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc((short)1)]
        [DispId(1610743809)]
        public virtual extern void Reserved8();

        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc((short)1)]
        public virtual extern void Reserved9();

        [TypeLibFunc((short)1)]
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Reserved10();

        [DispId(1610743812)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Reserved11();

        [DispId(1610743813)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Reserved12();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1610743814)]
        [TypeLibFunc((short)1)]
        public virtual extern void Reserved13();

        [TypeLibFunc((short)1)]
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Reserved14();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1610743816)]
        [TypeLibFunc((short)1)]
        public virtual extern void Reserved15();

        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1610743817)]
        public virtual extern void Reserved16();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1610743818)]
        [TypeLibFunc((short)1)]
        public virtual extern void Reserved17();

        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc((short)1)]
        public virtual extern void Reserved18();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1610743820)]
        [TypeLibFunc((short)1)]
        public virtual extern void Reserved19();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1610743821)]
        [TypeLibFunc((short)1)]
        public virtual extern void Reserved20();

        [DispId(1610743822)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc((short)1)]
        public virtual extern void Reserved21();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc((short)1)]
        [DispId(1610743823)]
        public virtual extern void Reserved22();

        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1610743824)]
        public virtual extern void Reserved23();

        [DispId(1610743825)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Reserved24();

        /// <summary>
        /// Default member (DispId 0) returning a CEducation2 interface, so indexing by position or
        /// key works for late-bound callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CEducation2 Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// The session context is passed by reference in both directions, so the component may
        /// replace the caller's reference. The remaining arguments are optional: when lFilter is
        /// omitted it defaults to tvf_Edu2_All, and the other omitted values arrive as their
        /// defaults.
        /// </summary>
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [Optional][In] int lConstituentID, [Optional][In][DefaultParameterValue(global::DRAVOLIN.TopViewFilter_Education2.tvf_Edu2_All)] TopViewFilter_Education2 lFilter, [Optional][In][MarshalAs(UnmanagedType.BStr)] string sCustomWhereClause, [Optional][In] bool bReadOnly);

        /// <summary>
        /// Declared without arguments or results; anything it releases is handled entirely inside
        /// the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        public virtual extern void CloseDown();

        /// <summary>
        /// Same enumeration pattern as the other classes: DispId -4, hidden, and marshalled into an
        /// IEnumerator for foreach.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)64)]
        [DispId(-4)]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Count here has a different DispId from the minors collection; each class carries its own
        /// dispatch numbering, so the values cannot be shared across classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809366)]
        public virtual extern int Count();

        /// <summary>
        /// Gives the IBBUICollection interface its own enumerator through the same marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();

        /// <summary>
        /// This member has no DispId and belongs to the IBBDataObjectCursor interface, so calls go
        /// through that interface's vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenCursor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseCursor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveNext();

        /// <summary>
        /// From IBBFieldDefer, with no arguments. Which fields are affected is decided inside the
        /// component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeferFields();

        /// <summary>
        /// Takes a field constant as an int; the valid values are defined by the component, not
        /// checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RequestException([In] int lFieldConstant);

        /// <summary>
        /// Comes from IObjectSafety. The two option values are passed by reference so the component
        /// can write back its results.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

        /// <summary>
        /// Also from IObjectSafety; takes an option mask and the enabled options as plain integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);

        /// <summary>
        /// SortOrder is only reachable after casting to IBBSortableDataObjectCursor, because it is
        /// implemented explicitly. Both get and set cross into the COM object.
        /// </summary>
        extern bbSortOrders IBBSortableDataObjectCursor.SortOrder { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// ComImport wrapper created by its Guid, with no generated class interface; members are
    /// exposed through _CEducations, CEducations, IBBUICollection and IBBUIConfirmed.
    /// </summary>
    [ComImport]
    [ClassInterface((short)0)]
    [Guid("707EC469-C1CB-11D2-BD17-00E0290E1347")]
    public class CEducationsClass : _CEducations, CEducations, IBBUICollection, IBBUIConfirmed, IEnumerable
    {
        /// <summary>
        /// Reserved7 through Reserved15 are restricted, argument-free slots, and PreserveSig means
        /// their HRESULTs are not raised as exceptions.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc((short)1)]
        public virtual extern void Reserved7();

        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc((short)1)]
        public virtual extern void Reserved8();

        [DispId(1610743810)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Reserved9();

        [DispId(1610743811)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Reserved10();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1610743812)]
        [TypeLibFunc((short)1)]
        public virtual extern void Reserved11();

        [DispId(1610743813)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Reserved12();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1610743814)]
        [TypeLibFunc((short)1)]
        public virtual extern void Reserved13();

        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc((short)1)]
        public virtual extern void Reserved14();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc((short)1)]
        [DispId(1610743816)]
        public virtual extern void Reserved15();

        /// <summary>
        /// BeginCollectionTransaction, CommitCollectionTransaction and
        /// RollbackCollectionTransaction take no arguments. Any pairing or ordering between them is
        /// enforced by the component, not by these declarations.
        /// </summary>
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginCollectionTransaction();

        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitCollectionTransaction();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809357)]
        public virtual extern void RollbackCollectionTransaction();

        /// <summary>
        /// Standard DispId -4 enumerator, converted by the marshaler so foreach works over
        /// CEducation items.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Returns the count straight from the COM object on each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        public virtual extern int Count();

        /// <summary>
        /// Default member returning a CEducation interface for a VARIANT index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        public virtual extern CEducation Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// Returns a CEducation interface produced by the component; no arguments are passed, so
        /// any initial values come from the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809359)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CEducation Add();

        /// <summary>
        /// Membership is checked by an integer identifier, unlike Remove, which takes a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)]
        public virtual extern bool IsMember([In] int lRelationID);

        /// <summary>
        /// Returns a VARIANT as object; callers must cast to the actual type the component
        /// supplies.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        public virtual extern object Keys();

        /// <summary>
        /// Accepts an element object or a key as a VARIANT. Failure surfaces as a COMException
        /// because PreserveSig is not applied.
        /// </summary>
        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In][MarshalAs(UnmanagedType.Struct)] object vObjectOrKey);

        /// <summary>
        /// Returns one CEducation interface selected by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809373)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CEducation PrimaryEducation();

        /// <summary>
        /// IBBUICollection's own enumerator, marshalled the same way as the public GetEnumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)64)]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
