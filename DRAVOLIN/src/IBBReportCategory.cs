/*
 * Describes one imported COM report category. It exposes read-only identifying values and flags,
 * its IBBReportTypes collection, and a formatted description. Init binds it to a session context
 * and a category identifier.
 */
namespace DRAVOLIN {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("C6CC7638-8870-11D2-BC61-00E0290E10D2")]
    [TypeLibType((System.Int16)(4288))]
    [ComImport()]
    public interface IBBReportCategory
    {
        [DispId(1745027078)]
        IBBReportTypes Reporttypes {
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        
        /// <summary>
        /// C# can declare this parameterized COM property only as an indexer. IndexerName keeps the
        /// name Description, so callers write category[true] or category[false] to pick the format.
        /// </summary>
        [DispId(1745027077)]
        [IndexerName("Description")]
        string this[[In()] bool UseRTFFormat] {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027076)]
        bool MailSystem {
            get;
        }

        [DispId(1745027075)]
        string CategoryName {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027074)]
        int CategoryID {
            get;
        }

        /// <summary>
        /// The CategoryID argument here is an EReR_ReportCategories enum, while the CategoryID
        /// property returns a plain int.
        /// </summary>
        [DispId(1610809351)]
        void Init([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext SessionContext, [In()] EReR_ReportCategories CategoryID, [In()] bool QueMode = false, [In()] bool ShowMembersBasedOnSecuritySettings = true, [In()] bool ShowCannedReportTypesOnly = true);

        [DispId(1745027072)]
        bool CannedReportCategory {
            get;
        }
    }
}
