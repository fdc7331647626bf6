/*
 * Declares the imported COM interface for a report type. It offers read-only identifiers, names,
 * masks and flags, a formatted description, and the IBBReportInstances collection for that type.
 * It has two initializers: Init takes only a session context and type ID, while Init2 also takes
 * ShowOnlyMyReports and QueMode.
 */
namespace DRAVOLIN {
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    [Guid("602BF482-83BA-11D2-BC5F-00E0290E10D2")]
    [TypeLibType((System.Int16)(4288))]
    [ComImport()]
    public interface IBBReportType
    {
        
        [DispId(1745027081)]
        string ClassName {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027080)]
        string ClassNameWithOutServer {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027079)]
        IBBReportInstances ReportInstances {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Indexer named Description. Unlike the matching indexer on IBBReportCategory, its bool
        /// argument is marked In and Out.
        /// </summary>
        [IndexerName("Description")]
        [DispId(1745027078)]
        string this[[In()] [Out()] bool UseHTMLFormat] {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1745027077)]
        int CategoryID {
            get;
        }
        
        [DispId(1745027076)]
        int ActionMask {
            get;
        }
        
        [DispId(1610809354)]
        void Init([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext SessionContext, [In()] EReR_ReportTypes ReportTypeID);

        [DispId(1745027075)]
        string ReportName {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027074)]
        int ReportID {
            get;
        }
        
        /// <summary>
        /// ProductMask is returned as a double, whereas ActionMask and Attributes are ints.
        /// </summary>
        [DispId(1745027073)]
        double ProductMask {
            get;
        }
        
        [DispId(1745027072)]
        bool IsCannedReport {
            get;
        }
        
        [DispId(1745027088)]
        bool IsMailReport {
            get;
        }
        
        [DispId(1745027089)]
        int Attributes {
            get;
        }

        /// <summary>
        /// ShowOnlyMyReports and QueMode both default to false. Here QueMode comes last, while
        /// IBBReportInstances.Init puts QueMode before ShowOnlyMyReports, so positional calls must
        /// follow each signature.
        /// </summary>
        [DispId(1610809362)]
        [TypeLibFunc((System.Int16)(64))]
        void Init2([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext SessionContext, [In()] EReR_ReportTypes ReportTypeID, [In()] bool ShowOnlyMyReports = false, [In()] bool QueMode = false);
    }
}
