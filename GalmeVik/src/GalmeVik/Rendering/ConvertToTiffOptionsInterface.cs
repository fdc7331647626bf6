/*
 * Declares a single COM method that fills these conversion options from an AppContext and a
 * Job_Class settings object.
 */
using GalmeVik.Common;
using GalmeVik.Legacy;
using System.Runtime.InteropServices;

namespace GalmeVik.Rendering
{
    [ComVisible(true), Guid("BFD7A2FF-93D9-42E4-A221-824C48D9E7A9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ConvertToTiffOptionsInterface
    {
        void PopulateFromJobSettings(AppContext app_context, Job_Class job_settings);
    }
}
