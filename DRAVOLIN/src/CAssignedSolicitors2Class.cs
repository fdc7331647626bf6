/*
 * Binds a managed class, through the GUID in its attributes, to a registered COM component that
 * serves CAssignedSolicitor2 items as a collection. Creating it with new activates that component.
 * Every member is extern with InternalCall, so the runtime forwards each call to the COM object
 * and no logic runs in managed code. Init supplies the session context and optional selection
 * settings. Item, Count and the enumerators read the results, the cursor methods step through
 * them, and CloseDown ends the component's use of them. This wrapper enforces no call order: any
 * checks on whether Init came first happen inside the component.
 */
namespace DRAVOLIN {

    /// <summary>
    /// Activation class for CAssignedSolicitors2.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(2))]
    [System.Runtime.InteropServices.ClassInterface((System.Int16)(0))]
    [System.Runtime.InteropServices.Guid("030D181B-8EB8-461A-8523-8C927E7B1A7E")]
    public class CAssignedSolicitors2Class : _CAssignedSolicitors2, CAssignedSolicitors2, IBBUICollection, IBBDataObjectCursor, IBBFieldDefer, IBBSortableDataObjectCursor, IObjectSafety, System.Collections.IEnumerable {
        
        // Forward interface functions from interface _CAssignedSolicitors2.
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020000)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Each MissingN member carries TypeLibFunc value 1, which marks it restricted, so
        /// type-library-driven tools and late-bound callers are meant to hide it. PreserveSig means
        /// a failing HRESULT from the component is not turned into an exception here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020001)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        public virtual extern void Missing8();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020002)))]
        public virtual extern void Missing9();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020003)))]
        public virtual extern void Missing10();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020004)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        public virtual extern void Missing11();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020005)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        public virtual extern void Missing12();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020006)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        public virtual extern void Missing13();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020007)))]
        public virtual extern void Missing14();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020008)))]
        public virtual extern void Missing15();
        
        /// <summary>
        /// Dispatch IDs rise by one per member, from 0x60020000 for Missing7 to 0x60020011 for
        /// Missing24, which is eighteen members. A member added to this group needs an ID that does
        /// not collide with any of them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020009)))]
        public virtual extern void Missing16();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x6002000A)))]
        public virtual extern void Missing17();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x6002000B)))]
        public virtual extern void Missing18();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x6002000C)))]
        public virtual extern void Missing19();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x6002000D)))]
        public virtual extern void Missing20();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x6002000E)))]
        public virtual extern void Missing21();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x6002000F)))]
        public virtual extern void Missing22();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020010)))]
        public virtual extern void Missing23();
        
        /// <summary>
        /// Missing24 closes the run of restricted members. The public members below use IDs in the
        /// 0x6003xxxx range, apart from the standard IDs 0 and -4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020011)))]
        public virtual extern void Missing24();
        
        /// <summary>
        /// Dispatch ID 0 makes Item the default member, so a late-bound caller can write coll(x)
        /// instead of coll.Item(x). vIndex is marshalled as a VARIANT, so an int, a string or
        /// another value can be passed. How that value selects an item is decided by the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DRAVOLIN.CAssignedSolicitor2 Item([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// oSessionContext is passed by ref with both In and Out, so the component may hand back a
        /// different reference and the caller's variable can change. lFilter defaults to
        /// tvf_Sol2_All when omitted. The other optional parameters have no explicit default, so a
        /// C# caller that omits them passes the type's default: 0, null or false.
        /// sCustomWhereClause travels as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60030010)))]
        public virtual extern void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext oSessionContext, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int lConstituentID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(DRAVOLIN.TopViewFilter_AssignedSolicitor2.tvf_Sol2_All)] DRAVOLIN.TopViewFilter_AssignedSolicitor2 lFilter, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sCustomWhereClause, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] bool bReadOnly);
        
        /// <summary>
        /// Pairs with Init. What it releases lives inside the component. The managed wrapper is
        /// still a COM reference and is freed separately, by Marshal.ReleaseComObject or by
        /// finalization.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60030011)))]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// Dispatch ID -4 is the standard new-enum ID, and TypeLibFunc 64 hides the member from
        /// browsers. The custom marshaler turns the IEnumVARIANT returned by the component into an
        /// IEnumerator, which is what lets foreach over this object work through IEnumerable. The
        /// explicit IBBUICollection version below uses the same marshaler for callers that hold
        /// that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(64))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Count is a method, not a property, so callers must write Count(). Each call goes to the
        /// component, so a loop that calls it on every pass pays a cross-boundary call each time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60030016)))]
        public virtual extern int Count();
        
        // Forward interface functions from interface IBBUICollection.
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(64))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern System.Collections.IEnumerator DRAVOLIN.IBBUICollection.GetEnumerator();
        
        // Forward interface functions from interface IBBDataObjectCursor.
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OpenCursor();
        
        /// <summary>
        /// OpenCursor, CloseCursor and MoveNext make up the IBBDataObjectCursor path. None of them
        /// takes an argument or returns a value, so the cursor's position and open state exist only
        /// inside the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseCursor();
        
        /// <summary>
        /// MoveNext returns nothing, so reaching the end of the data is not reported through this
        /// member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveNext();
        
        // Forward interface functions from interface IBBFieldDefer.
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeferFields();
        
        /// <summary>
        /// lFieldConstant is a plain int, so nothing at compile time ties it to a valid field. The
        /// component decides how a value outside its known set is treated. DeferFields above takes
        /// no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RequestException([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        // Forward interface functions from interface IBBSortableDataObjectCursor.
        
        extern DRAVOLIN.bbSortOrders DRAVOLIN.IBBSortableDataObjectCursor.SortOrder {
            // SortOrder is implemented explicitly, so it can be read only through an
            // IBBSortableDataObjectCursor reference, not through a CAssignedSolicitors2Class
            // variable.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter takes a bbSortOrders value. Whether a new order applies to a cursor that
            // is already open is decided by the component.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        // Forward interface functions from interface IObjectSafety.
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.In()] int riid, [System.Runtime.InteropServices.In()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.In()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// Under the IObjectSafety convention, dwOptionsSetMask selects which option bits to change
        /// and dwEnabledOptions gives their new values. For example, mask 3 with enabled 1 turns
        /// bit 1 on and bit 2 off. riid is declared here as an int passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.In()] int riid, [System.Runtime.InteropServices.In()] int dwOptionsSetMask, [System.Runtime.InteropServices.In()] int dwEnabledOptions);
    }
}
