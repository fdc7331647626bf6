/*
 * Declares the imported COM collection of report instances. Init fills it for one EReR_ReportTypes
 * value, and it is read through Item, Count() and enumeration.
 */
namespace DRAVOLIN {
using System.Reflection;
    using System.Runtime.InteropServices;

    [Guid("602BF483-83BA-11D2-BC5F-00E0290E10D2")]
    [TypeLibType((System.Int16)(4288))]
    [ComImport()]
    [DefaultMember("Init")]
    public interface IBBReportInstances : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// The key is marshaled as a VARIANT, so any value the COM object accepts as a key can be
        /// passed.
        /// </summary>
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBReportInstance Item([In()] [MarshalAs(UnmanagedType.Struct)] object Key);
        
        /// <summary>
        /// Count is declared as a method here, not a property, so callers must write Count().
        /// </summary>
        [DispId(1610809346)]
        int Count();
        /// <summary>
        /// DispId 0 together with DefaultMember("Init") makes Init the default member, so a
        /// late-bound call on the object itself reaches Init.
        /// </summary>
        [DispId(0)]
        void Init([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In()] EReR_ReportTypes ReportTypesID, [In()] bool QueMode = false, [In()] bool ShowOnlyMyReports = false);
        [DispId(1745027073)]
        bool ShowOnlyMyReports {
            get;
            [param: In()]
            set;
        }
        /// <summary>
        /// new hides IEnumerable.GetEnumerator so that foreach uses the COM DISPID_NEWENUM
        /// enumerator converted by the custom marshaler.
        /// </summary>
        [TypeLibFunc((System.Int16)(64))]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        [DispId(1745027072)]
        EReR_ReportTypes ReportTypeID {
            get;
        }
    }
}
