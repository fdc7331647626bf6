/*
 * Declares an imported COM interface that answers whether preprocessing UI is required for a
 * process action. It exposes the preprocess objects as an IBBSortedCollection and shows that UI.
 */
namespace DRAVOLIN {
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    [Guid("FBC6D217-858C-11D3-BD53-00C04F20CBAA")]
    [TypeLibType((System.Int16)(4288))]
    [ComImport()]
    public interface IBBReportPreprocessor
    {

        /// <summary>
        /// A two-argument indexer exposed as PreProcessUIRequired. RunFromWeb defaults to the
        /// no-web value, so preprocessor[action] is enough from C#.
        /// </summary>
        [IndexerName("PreProcessUIRequired")]
        [DispId(1745027073)]
        bool this[[In()] EReR_ProcessOptions Action, [In()] EReR_WebReportType RunFromWeb = EReR_WebReportType.ReR_WebReportType_NoWeb] {
            get;
        }
        
        [DispId(1745027072)]
        IBBSortedCollection PreProcessObjects {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Both arguments are in-out, so the callee can write a new value into the caller's bCancel
        /// flag and form reference.
        /// </summary>
        [DispId(1610809344)]
        void ShowPreProcessUI([In()] [Out()] ref bool bCancel, [Optional()] [In()] [Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object FormToCenterOn);
    }
}
