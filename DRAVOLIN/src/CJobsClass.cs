/*
 * Wraps the creatable COM jobs collection, which is marked FCanCreate unlike the other two
 * wrappers. Init takes a session context plus an optional filter, read-only flag and custom where
 * clause. After that, Count, Item and foreach expose the jobs as CJob interfaces. The class also
 * carries the IBBFieldDefer members DeferFields and RequestException, and the IObjectSafety pair
 * that hosts use to query and set safety options. All members are extern and forward through COM
 * interop.
 */
namespace DRAVOLIN {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
   
    /// <summary>
    /// Jobs collection class
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B024B7DF-83E3-11D2-BC73-00E0290E1343")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class CJobsClass : _CJobs, CJobs, IBBFieldDefer, IBBUICollection, IObjectSafety, IEnumerable {
        
        /// <summary>
        /// As in the other wrappers, these PreserveSig void members drop the HRESULT and are
        /// restricted from late-bound callers.
        /// </summary>
        [PreserveSig]
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        public virtual extern void Missing8();
        
        [PreserveSig]
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743811)]
        public virtual extern void Missing10();
        
        [PreserveSig]
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        
        [PreserveSig]
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743814)]
        public virtual extern void Missing13();
        
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743815)]
        public virtual extern void Missing14();
        
        [PreserveSig]
        [DispId(1610743816)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();
        
        [PreserveSig]
        [DispId(1610743817)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();
        
        [PreserveSig]
        [DispId(1610743818)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();
        
        [PreserveSig]
        [DispId(1610743819)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing18();
        
        /// <summary>
        /// Count is declared as a method rather than a property.
        /// </summary>
        [DispId(1610809351)]
        public virtual extern int Count();
        
        /// <summary>
        /// CloseDown is public here, unlike the hidden and restricted CloseDown on the single
        /// special need wrapper.
        /// </summary>
        [DispId(1610809352)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// This is the default member
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CJob Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// oSessionContext is passed by reference in both directions, so the server may replace the
        /// caller's reference. When omitted, lFilter defaults to tvf_job_All and bReadOnly to
        /// false, and sCustomWhereClause is a BSTR with its own default.
        /// </summary>
        [DispId(1610809353)]
        public virtual extern void Init([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In()] [Optional()] [DefaultParameterValue(TopViewFilter_Job.tvf_job_All)] TopViewFilter_Job lFilter, [In()] [Optional()] bool bReadOnly, [In()] [MarshalAs(UnmanagedType.BStr)] [Optional()] [DefaultParameterValue("")] string sCustomWhereClause);
        
        /// <summary>
        /// DispId -4 marks the enumerator member, and the custom marshaler adapts the COM
        /// enumerator so foreach works on the collection.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        
        /// <summary>
        /// The IBBFieldDefer method
        /// </summary>
        public virtual extern void DeferFields();
        
        /// <summary>
        /// A method for the defer fields interface
        /// </summary>
        public virtual extern void RequestException([In()] int lFieldConstant);

        /// <summary>
        /// Explicit IBBUICollection version, marshaled the same way, for callers that hold the
        /// collection through that interface.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        extern IEnumerator IBBUICollection.GetEnumerator();
        
        /// <summary>
        /// The IObjectSafety interface
        /// </summary>
        public virtual extern void GetInterfaceSafetyOptions([In()] int riid, [In()] ref int pdwSupportedOptions, [In()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// Options are passed as plain integers. The setter takes a mask of the options to change
        /// together with their new enabled values, while the getter returns its options through the
        /// two by-reference arguments.
        /// </summary>
        public virtual extern void SetInterfaceSafetyOptions([In()] int riid, [In()] int dwOptionsSetMask, [In()] int dwEnabledOptions);
    }
}
