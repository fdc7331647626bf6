/*
 * Declares an imported COM collection of report categories. Init takes a session context and
 * filter options. Items come back either through enumeration or through the indexer, which takes a
 * VARIANT key and returns IBBReportCategory objects. The SortOrder property can be read and set,
 * while Count is read-only.
 */
namespace DRAVOLIN {
    using System.Runtime.InteropServices;

    [Guid("C6CC7634-8870-11D2-BC61-00E0290E10D2")]
    [TypeLibType((System.Int16)(4288))]
    [ComImport()]
    public interface IBBReportCategories : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the COM DISPID_NEWENUM slot. The custom marshaler turns the returned
        /// IEnumVARIANT into a .NET IEnumerator, and new hides IEnumerable.GetEnumerator so that
        /// foreach goes through this member.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc((System.Int16)(64))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        [DispId(1745027074)]
        EReR_SortOrder SortOrder {
            get;
            [param: In()]
            set;
        }

        [DispId(1745027073)]
        int Count {
            get;
        }

        /// <summary>
        /// SessionContext is passed by reference in both directions, so the callee can replace the
        /// caller's variable. Trailing arguments may be left out because each one has a default.
        /// </summary>
        [DispId(1610809350)]
        void Init([In(), Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext SessionContext, [Optional()] [In()] int lSubCategoryOfCategoryID, [In()] EReR_ReportCategoryFilters CategoryFilter = EReR_ReportCategoryFilters.ReR_ReportCategoryFilter_Reports, [In()] bool QueMode = false, [In()] bool ShowMembersBasedOnSecuritySettings = true, [In()] bool ShowCannedReportTypesOnly = true);

        [DispId(1745027075)]
        IBBReportCategory this[[In()] [MarshalAs(UnmanagedType.Struct)] object vKey] {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
