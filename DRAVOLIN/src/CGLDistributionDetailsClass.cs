/*
 * Declares a managed wrapper for a COM collection object; it is created through COM under its own
 * CLSID and driven only by extern InternalCall members that the runtime forwards to the COM side.
 * Callers add with Add, look up with Item, IsMember and Keys, and delete with Remove. Three
 * collection transaction calls are also exposed. Item returns elements typed as the
 * CGLDistributionDetail interface, which CGLDistributionDetailClass implements. A foreach over the
 * collection works because GetEnumerator turns the COM enumerator into a managed IEnumerator.
 */
namespace DRAVOLIN
{

    #pragma warning disable CS0108
    /// <summary>
    /// ComImport with this Guid makes new CGLDistributionDetailsClass() create the registered COM
    /// object. Implementing System.Collections.IEnumerable is what lets C# foreach and
    /// Cast&lt;T&gt;() work over it.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("7AF29CD6-5976-11D2-BC58-00E0290E1343")]
    [global::System.Runtime.InteropServices.ClassInterface((short)0)]
    public class CGLDistributionDetailsClass : DRAVOLIN._CGLDistributionDetails, DRAVOLIN.CGLDistributionDetails, DRAVOLIN.IBBUICollection, DRAVOLIN.IBBUIConfirmed, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// Missing7 through Missing12 are six restricted, PreserveSig, no-argument void members
        /// with consecutive DispIds. A failing HRESULT from any of them is not raised as an
        /// exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743808)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();

        [global::System.Runtime.InteropServices.DispId(1610743809)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();

        [global::System.Runtime.InteropServices.DispId(1610743810)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();

        [global::System.Runtime.InteropServices.DispId(1610743811)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();

        [global::System.Runtime.InteropServices.DispId(1610743812)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();

        [global::System.Runtime.InteropServices.DispId(1610743813)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();
        /// <summary>
        /// lGLDistType is passed by ref and marked In and Out: the EGLDistDetailTypes value is sent
        /// to COM, and whatever COM leaves in it is copied back into the caller's variable. The
        /// result is marshaled as an IDispatch pointer typed object, so the caller needs a cast or
        /// late binding to use it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809350)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object Add([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref DRAVOLIN.EGLDistDetailTypes lGLDistType);

        [global::System.Runtime.InteropServices.DispId(1610809351)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count();

        /// <summary>
        /// IsMember takes an int id, while Item and Remove take a VARIANT, so those two accept any
        /// index or key type the COM side handles.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809354)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsMember([global::System.Runtime.InteropServices.In()] int DistDetailID);

        /// <summary>
        /// DispId(0) is DISPID_VALUE, which makes Item the default member, so late-bound callers
        /// can index the collection without naming Item. vIndex is a VARIANT, so a number or a
        /// string can be passed; the result is marshaled as the CGLDistributionDetail interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern DRAVOLIN.CGLDistributionDetail Item([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// Keys returns a VARIANT as object, so its concrete type is whatever COM puts in it and
        /// must be checked before use.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809355)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object Keys();

        /// <summary>
        /// DispId(-4) is DISPID_NEWENUM and TypeLibFunc(64) is FHidden.
        /// EnumeratorToEnumVariantMarshaler wraps the COM IEnumVARIANT in a managed IEnumerator,
        /// which is what a foreach over this class uses.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        [global::System.Runtime.InteropServices.TypeLibFunc(64)]
        [global::System.Runtime.InteropServices.DispId(-4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// A single VARIANT parameter carries the argument, so the runtime converts either a COM
        /// object or a plain value into it before the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809359)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vDistDetailOrKey);

        /// <summary>
        /// BeginCollectionTransaction, CommitCollectionTransaction and
        /// RollbackCollectionTransaction are separate no-argument calls with no managed state, and
        /// no order between them is checked on the managed side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809363)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginCollectionTransaction();

        [global::System.Runtime.InteropServices.DispId(1610809364)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitCollectionTransaction();

        [global::System.Runtime.InteropServices.DispId(1610809365)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackCollectionTransaction();

        /// <summary>
        /// Explicit IBBUICollection.GetEnumerator, using the same custom marshaler but no DispId. A
        /// call through an IBBUICollection reference binds here, and one through the class type
        /// binds to the public GetEnumerator above.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        [global::System.Runtime.InteropServices.TypeLibFunc(64)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern global::System.Collections.IEnumerator DRAVOLIN.IBBUICollection.GetEnumerator();
    }
    #pragma warning restore CS0108
}
