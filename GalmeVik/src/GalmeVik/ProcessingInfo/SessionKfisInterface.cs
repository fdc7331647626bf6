/*
 * Holds the session's KFIs and fields. KFIs are looked up by name or by KFI settings object, and
 * fields also by their field settings object, with a matching add call for each lookup. Only the
 * name-based add calls take a JobEvents value; ClearReuseVariables takes a JobEvents context, and
 * Clear takes none.
 */
using GalmeVik.Common;
using GalmeVik.Data;
using GalmeVik.Interop;
using ZenviVia;
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
    using JobEvents = PriraTor.Models.JobEvents;
    [Guid("01BBFF7D-F5ED-4288-954B-6FC47DE131A0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface SessionKfisInterface
    {
        SessionKfi AddByName(string kfi_name, JobEvents clear_when);
        SessionKfi AddByKfi(KFI_Class kfi_settings);
        SessionKfiField AddFieldByName(string kfi_name, JobEvents clear_when, Int32 field_index);
        SessionKfiField AddFieldByKfi(KFI_Class kfi_settings, Int32 field_index);
        SessionKfiField AddFieldByField(KFI_Field_Class kfi_field);
        SessionKfi ByName(string kfi_name);
        SessionKfi ByKfi(KFI_Class kfi_settings);
        SessionKfiField FieldByName(string kfi_name, Int32 field_index);
        SessionKfiField FieldByKfi(KFI_Class kfi_settings, Int32 field_index);
        SessionKfiField FieldByField(KFI_Field_Class kfi_field);  
        void ClearReuseVariables(JobEvents clear_context);
        void Clear();
    }
}
