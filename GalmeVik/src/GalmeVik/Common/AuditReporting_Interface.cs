/*
 * A COM contract, exposed through IUnknown only, for audit operations. Each member takes a
 * PriraTorSettings_Class object plus job, route, file, date and count details, and most report
 * success as a boolean. The string builders instead turn a scan source or an enhancement profile
 * into a string value. The interface only declares the calls, so what they record and in what
 * order comes from the class that implements it.
 */
using System;
using System.Runtime.InteropServices;

using Microsoft.Win32;
using System.Data.SqlClient;

namespace GalmeVik.Common
{
	/// <summary>
	/// InterfaceIsIUnknown means clients bind through the vtable, whose slots follow declaration
	/// order, so inserting or reordering members changes what compiled COM clients call.
	/// </summary>
	[ComVisible(true)]
	[Guid("27BE9334-7858-4FD1-9A97-3951BCAD3095")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface AuditReporting_Interface
	{
        /// <summary>
        /// VariantBool marshals the result as VARIANT_BOOL, where true is -1 and false is 0, rather
        /// than as a 4-byte Win32 BOOL.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool InitialiseMissingAuditDatabase(ZenviVia.PriraTorSettings_Class settings_file);
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool CreateMissingAuditTables(ZenviVia.PriraTorSettings_Class settings_file, [MarshalAs(UnmanagedType.VariantBool)] bool display_errors);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool RemoveFileFromCurrentWorkAudit(ZenviVia.PriraTorSettings_Class settings_file, string job_name, string input_filename);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool AuditCurrentWorkAddEvent(ZenviVia.PriraTorSettings_Class settings_file, string job_name, string output_filename, string file_created_date);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool AuditDeletedWorkAddEvent(ZenviVia.PriraTorSettings_Class settings_file, string job_name, string output_filename, string date_time, string file_created_date);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool AuditRoutedWorkAddEvent(ZenviVia.PriraTorSettings_Class settings_file, string job_name, string output_filename, string date_time, string file_created_date, string routed_to_job_name, string routed_to_file_path);
        
        string CreateJobScanSettingsValue(GalmeVik.ProcessingInfo.ScanSource scan_source);

        string CreateJobEnhancementSettingsValue(ZenviVia.EnhanceProfile_Class enhancement_profile, [MarshalAs(UnmanagedType.VariantBool)] bool use_lossless_compression);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool AuditJobEvent(ZenviVia.PriraTorSettings_Class settings_file, string job_name, string destination_name, string input_filename, string input_directory, string output_filename, string output_directory, string output_email, string output_ftp_server, int page_count, int file_size, string file_created_date, int elapsed_time,
                             ref string[] kfi_index_files, string file_type, int key_strokes, int zone_errors, GalmeVik.ProcessingInfo.DocumentBatch current_batch);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool AuditRoutingEvent(ZenviVia.PriraTorSettings_Class settings_file, string route_name, string rule_name, string input_filename, string input_directory, string output_filename, string output_directory, string output_email, string output_ftp_server, int page_count, int file_size, string file_created_date, int elapsed_time,
                                ref string[] kfi_index_files, string file_type, int key_strokes, int zone_errors);
 	}
}
