/*
 * Declares the imported COM interface for one report instance. Parameterized COM properties appear
 * either as a named indexer or as get_/set_ method pairs sharing a DispId, because C# allows only
 * one indexer per type. The instance is persisted with Save, SaveAs, Load and Delete, and run
 * through Process. As with every ComImport interface here, declaration order maps to vtable slots,
 * so reordering or inserting members would make calls land on the wrong native methods.
 */
namespace DRAVOLIN {
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    [Guid("602BF481-83BA-11D2-BC5F-00E0290E10D2")]
    [TypeLibType((System.Int16)(4288))]
    [ComImport()]
    public interface IBBReportInstance
    {
        
        [DispId(1610809357)]
        bool CloseDown();

        /// <summary>
        /// This indexer appears to COM clients as ParametersQuery. A VARIANT value is read or
        /// written for each EReR_QueryParamters key.
        /// </summary>
        [IndexerName("ParametersQuery")]
        [DispId(1745027084)]
        object this[[In()] EReR_QueryParamters ParameterID] {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// This getter and the setter below carry the same DispId because they are the two halves
        /// of one parameterized COM property, which C# cannot declare a second time as an indexer.
        /// </summary>
        [DispId(1745027083)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ParametersFormat([In()] EReR_FormatParameters ParameterID);
        
        [DispId(1745027083)]
        void set_ParametersFormat([In()] EReR_FormatParameters ParameterID, [In()] [MarshalAs(UnmanagedType.Struct)] object __MIDL_0207);

        [DispId(1745027082)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ParametersReportSpecific([In()] int ParameterID);
        [DispId(1745027082)]
        void set_ParametersReportSpecific([In()] int ParameterID, [In()] [MarshalAs(UnmanagedType.Struct)] object __MIDL_0209);

        /// <summary>
        /// Same pattern as ParametersFormat, but the value is a bool keyed by an
        /// EReR_GenericCriteria item.
        /// </summary>
        [DispId(1745027081)]
        bool get_ParametersPrintCriteria([In()] EReR_GenericCriteria CriteriaItem);
        [DispId(1745027081)]
        void set_ParametersPrintCriteria([In()] EReR_GenericCriteria CriteriaItem, [In()] bool __MIDL_0211);

        [DispId(1745027079)]
        EReR_ProcessOptions ProcessSelected {
            get;
        }

        [DispId(1745027078)]
        IBBReportType ReportType {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        
        [DispId(1610809358)]
        void Save([In()] bool OverWriteExistingFile = false, [In()] bool ShowSaveDialog = false);
        
        /// <summary>
        /// QueMode is an optional by-reference flag, so the callee can write a value back into the
        /// caller's variable.
        /// </summary>
        [DispId(1610809359)]
        void Init([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext SessionContext, [In()] [Out()] [Optional()] ref bool QueMode);
        
        [DispId(1610809360)]
        void Load([In()] int ReportParameterID);
        
        [DispId(1610809361)]
        void Delete();
        
        [DispId(1610809362)]
        void SaveAs([In()] [MarshalAs(UnmanagedType.BStr)] string ParameterName, [In()] bool OverWriteExistingFile = false, [In()] bool ShowSaveDialog = false);
        
        [DispId(1745027077)]
        bool Initialized {
            get;
        }
        
        /// <summary>
        /// ShowModal gets its default through DefaultParameterValue rather than a C# default
        /// argument. FormToCenterOn is an optional by-reference IDispatch that callers may leave
        /// out.
        /// </summary>
        [DispId(1610809363)]
        int Process([In()] EReR_ProcessOptions Action, [Optional()] [In()] [DefaultParameterValue(false)] bool ShowModal, [Optional()] [In()] [Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object FormToCenterOn, [In()] EReR_WebReportType RunFromWeb = EReR_WebReportType.ReR_WebReportType_NoWeb);

        [DispId(1745027076)]
        IBBCrystalExportOptions ExportOptions {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In()] [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(1745027075)]
        bool ShowProgressIndicator {
            get;
            [param: In()]
            set;
        }

        [DispId(1745027074)]
        EReR_ReportTypes ReportTypesID {
            get;
        }

        /// <summary>
        /// The printer comes back as a late-bound IDispatch object, so members are reached only
        /// through dynamic or reflection calls.
        /// </summary>
        [DispId(1745027073)]
        object Printer {
            [return:MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        [DispId(1745027072)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Property([In()] EReR_Property PropertyID);

        /// <summary>
        /// Unlike the other setters, this one passes the value by reference, so the COM side can
        /// change the caller's object.
        /// </summary>
        [DispId(1745027072)]
        void set_Property([In()] EReR_Property PropertyID, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object __MIDL_0223);

        [DispId(1610809366)]
        void ValidateProperties();
        [DispId(1745027094)]
        bool Dirty {
            get;
        }

    }
}
