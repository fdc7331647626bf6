/*
 * Declares a read-only imported COM interface that pairs a preprocess action and message with an
 * IBBDataObject. None of its members can be set through this interface.
 */
namespace DRAVOLIN {
using System.Runtime.InteropServices;

    [Guid("FBC6D219-858C-11D3-BD53-00C04F20CBAA")]
    [TypeLibType((System.Int16)(4288))]
    [ComImport()]
    public interface IBBReportPreprocessObject
    {
        
        [DispId(1745027073)]
        EReR_PreprocessAction PreprocessAction {
            get;
        }
        
        [DispId(1745027072)]
        string PreprocessMessage {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027074)]
        IBBDataObject PropertyObject {   
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

    }
}
