/*
 * Decides whether a plug-in assembly may run under a given license, for output, upload and bulk
 * import, plus a combined check that accepts either output or upload. Each check first reads the
 * assembly's version resource to tell vendor-built modules from third-party ones. A vendor-built
 * module is matched by file name to one entry of the relevant license table, or is allowed
 * outright. Third-party modules all share that table's single Generic entry. No state is kept
 * between calls, so the methods can be called in any order, and each call reads the file's version
 * resource again.
 */
using PriraTor.Licensing.Models;
using PriraTor.Primitives.Extensions;
using System.IO;
using System.Diagnostics;
using System;
using System.Linq;

namespace PriraTor.Integrations
{
    public static class IntegrationLicenseUtil
    {
        static readonly string[] OI_COMPANY_NAMES = { "FenbeVo Pty Ltd", "FenbeVo IP Pty Ltd" };

        public static bool IsDevelopedByFenbeVo(string assembly_path)
        {
            // GetVersionInfo reads the file on disk, so the path must name an existing file. It
            // throws FileNotFoundException otherwise, and that exception passes out of every
            // licensing check in this class.
            var file_version = FileVersionInfo.GetVersionInfo(assembly_path);
            // This is a whole-value membership test: a company name that differs from a listed one
            // only in letter case still matches, but one with any extra text does not.
            var CompanyName = OI_COMPANY_NAMES.Contains(file_version.CompanyName, StringComparer.InvariantCultureIgnoreCase);
            var ProductName = string.Equals(file_version.ProductName, "PriraTor", StringComparison.InvariantCultureIgnoreCase);
            var LegalCopyright = file_version.LegalCopyright.ContainsAny(OI_COMPANY_NAMES, StringComparison.InvariantCultureIgnoreCase);
            // All three flags are computed before they are combined, so every field is read even
            // when an earlier one has already failed.
            return CompanyName && ProductName && LegalCopyright;
        }

        /// <summary>
        /// Answers for output modules, using the license's Edrms module table keyed by
        /// EdrmsModuleLicenses. A vendor-built module is looked up by its file name, and a
        /// third-party module is looked up by the Generic key.
        /// </summary>
        public static bool IsLicensedToRunOutput(PriraTorLicense license, string assembly_path)
        {
            // Fetched before the vendor check so the named cases and the Generic fallback both
            // read from the same table.
            var edrms_modules = license.Edrms.Licenses;

            // Only vendor-built assemblies reach the file-name switch. Any other assembly,
            // whatever its file name, skips the switch and is judged only by the Generic entry
            // after this block.
            if (IsDevelopedByFenbeVo(assembly_path))
            {
                // Only the file name is matched, upper-cased with invariant rules, so the
                // directory and letter case do not matter. For example, a path ending in
                // "\\mods\\Sftp.dll" becomes "SFTP.DLL" and reads the SSH entry.
                switch (Path.GetFileName(assembly_path)?.ToUpperInvariant())
                {
                    case "ALFRESCO.DLL":
                        return edrms_modules[EdrmsModuleLicenses.Alfresco].Enabled;

                    // Several file names can map to one license entry, so enabling that entry
                    // licenses every file name in its group at once.
                    case "IXLEVAN AUTHORITY.DLL":
                    case "IXLEVAN.AUTHORITY.PURCHASES.DLL":
                        return edrms_modules[EdrmsModuleLicenses.Ixlevan].Enabled;

                    case "DOCUSHARE.DLL":
                    case "DOCUSHARE.FLEX.DLL":
                        return edrms_modules[EdrmsModuleLicenses.Docushare].Enabled;

                    // The server assembly is allowed without consulting any license entry, here
                    // and in the upload and bulk-import checks alike.
                    case "PRIRATOR.SERVER.DLL":
                        return true; // Required

                    case "ALRAVIA.EDOCS.LEGACY.DLL":
                    case "ALRAVIA.EDOCS.REST.DLL":
                        return edrms_modules[EdrmsModuleLicenses.AlraViaEdocs].Enabled;

                        // Generic
                    case "FILESYSTEM.DLL":
                    // These transport modules are allowed for output whatever the table says. The
                    // upload check allows a shorter set of them outright, and the bulk-import
                    // check gates each one by its own entry instead.
                    case "FTP.DLL":
                    case "POP3.DLL":
                    case "IMAP.DLL":
                        return true;

                    case "ITVISION.ALTUSECM.DLL":
                        return edrms_modules[EdrmsModuleLicenses.ITVision].Enabled;

                    case "HP RECORDS MANAGER.DLL":
                    case "MICROFOCUS.CONTENTMANAGER.DLL":
                        return edrms_modules[EdrmsModuleLicenses.HPTrim].Enabled;

                    case "INFOR PATHWAY.DLL":
                        return edrms_modules[EdrmsModuleLicenses.Infor].Enabled;

                    case "LASERFICHE.DLL":
                        return edrms_modules[EdrmsModuleLicenses.Laserfiche].Enabled;

                    case "MELRIDEX.DLL":
                        return edrms_modules[EdrmsModuleLicenses.MelriDex].Enabled;

                    case "M-FILES.DLL":
                        return edrms_modules[EdrmsModuleLicenses.MFiles].Enabled;

                    case "ALRAVIA.CONTENTSERVER.DLL":
                        return edrms_modules[EdrmsModuleLicenses.AlraVia].Enabled;

                    // This file name is gated by the license's main Edrms flag rather than by a
                    // module-table entry. If every module entry is off, it is still allowed as
                    // long as that flag is on.
                    case "OBJECTIVE WINTALK.DLL":
                        return license.Main.Edrms;

                    case "OBJECTIVE 7.X.DLL":
                    case "OBJECTIVE WEBTALK.DLL":
                    case "OBJECTIVE.WEBTALKPLUS.DLL":
                        return edrms_modules[EdrmsModuleLicenses.Objective].Enabled;

                    case "SFTP.DLL":
                        return edrms_modules[EdrmsModuleLicenses.SSH].Enabled;

                    case "SHAREPOINT.DLL":
                    case "SHAREPOINT 2013.DLL":
                    case "SHAREPOINT 2016.DLL":
                        return edrms_modules[EdrmsModuleLicenses.Sharepoint].Enabled;

                    case "VELVINIX.ECM.DLL":
                        return edrms_modules[EdrmsModuleLicenses.VelviNix].Enabled;

                    case "THEREFORE.DLL":
                        return edrms_modules[EdrmsModuleLicenses.Therefore].Enabled;

                    case "WEBDAV.DLL":
                        return edrms_modules[EdrmsModuleLicenses.WebDAV].Enabled;

                    case "WORKSITE.DLL":
                    case "IMANAGE WORK.DLL":
                        return edrms_modules[EdrmsModuleLicenses.iManage].Enabled;

                    case "MICROSOFT.ONEDRIVE.DLL":
                        return edrms_modules[EdrmsModuleLicenses.Microsoft].Enabled;

                    // Cloud Storage
                    case "GOOGLE DRIVE.DLL":
                        return edrms_modules[EdrmsModuleLicenses.GoogleDrive].Enabled;

                    case "DROPBOX.DLL":
                        return edrms_modules[EdrmsModuleLicenses.Dropbox].Enabled;

                    case "BOX.DLL":
                        return edrms_modules[EdrmsModuleLicenses.Box].Enabled;

                    case "MICROSOFT.OFFICE365.OUTLOOK.DLL":
                        return edrms_modules[EdrmsModuleLicenses.Office365].Enabled;

                    // A vendor-built assembly whose file name is not listed is refused, even when
                    // the Generic entry is enabled. Renaming a vendor module therefore stops it
                    // running rather than moving it under the generic license.
                    default:
                        return false;
                }
            }
                // For 3rd party output modules
            return edrms_modules[EdrmsModuleLicenses.Generic].Enabled;
        }

        /// <summary>
        /// Accepts a module when either the output check or the upload check passes.
        /// </summary>
        public static bool IsLicensedToRunKfi(PriraTorLicense license, string assembly_path)
        {
            // The || short-circuits, so the upload table is consulted only when the output check
            // fails. In that case the version resource is read twice, once by each check.
            return IsLicensedToRunOutput(license, assembly_path) || IsLicensedToRunUpload(license, assembly_path);
        }

        /// <summary>
        /// Follows the same scheme as the output check, but reads the license's upload table keyed
        /// by UploadModuleLicenses. A file name that appears in both methods can map to differently
        /// named keys: the output check reads Ixlevan for the same two file names that this one
        /// maps to IxlevanAP.
        /// </summary>
        public static bool IsLicensedToRunUpload(PriraTorLicense license, string assembly_path)
        {
            var upload_modules = license.Upload.Licenses;

            // As in the output check, third-party assemblies skip the switch and are judged only
            // by the upload table's Generic entry.
            if (IsDevelopedByFenbeVo(assembly_path))
            {
                switch (Path.GetFileName(assembly_path)?.ToUpperInvariant())
                {
                    case "ACONEX.DLL":
                        return upload_modules[UploadModuleLicenses.Aconex].Enabled;

                    case "ALFRESCO.DLL":
                        return upload_modules[UploadModuleLicenses.Alfresco].Enabled;

                    // Allowed without any license entry, like the server assembly and the tester
                    // module below.
                    case "AUSTRALIAN BUSINESS REGISTER.DLL":
                        return true;

                    case "IXLEVAN AUTHORITY.DLL":
                    case "IXLEVAN.AUTHORITY.PURCHASES.DLL":
                        return upload_modules[UploadModuleLicenses.IxlevanAP].Enabled;

                    case "CSV CREATOR.DLL":
                        return upload_modules[UploadModuleLicenses.CsvManifest].Enabled;

                    case "DOCUSHARE.DLL":
                    case "DOCUSHARE.FLEX.DLL":
                        return upload_modules[UploadModuleLicenses.Docushare].Enabled;

                    case "DOCUWARE.DLL":
                        return upload_modules[UploadModuleLicenses.DocuWare].Enabled;

                    case "ALRAVIA.EDOCS.LEGACY.DLL":
                    case "ALRAVIA.EDOCS.REST.DLL":
                        return upload_modules[UploadModuleLicenses.AlraViaEdocs].Enabled;

                    case "PRIRATOR ARCHIVER.DLL":
                        return upload_modules[UploadModuleLicenses.SubgroupUploads].Enabled;

                    case "PRIRATOR.SERVER.DLL":
                        return true; // Required

                    case "EWA.DLL":
                        return upload_modules[UploadModuleLicenses.Ewa].Enabled;

                    // Allowed outright, while the module with the same base name above is gated by
                    // its Ewa entry.
                    case "EWA TESTER.DLL":
                        return true;

                        // Generic
                    case "FILESYSTEM.DLL":
                    // Upload allows only these three transports outright. Unlike the output check,
                    // a vendor-built POP3 module has no case here, so it falls to the default and
                    // is refused.
                    case "FTP.DLL":
                    case "IMAP.DLL":
                        return true;

                    case "FINANCIAL EDGE NXT.DLL":
                        return upload_modules[UploadModuleLicenses.FinancialEdgeNXT].Enabled;

                    case "HP RECORDS MANAGER.DLL":
                    case "MICROFOCUS.CONTENTMANAGER.DLL":
                        return upload_modules[UploadModuleLicenses.HPTrim].Enabled;

                    case "INFOR PATHWAY.DLL":
                        return upload_modules[UploadModuleLicenses.InforPathway].Enabled;

                    case "ITVISION.ALTUSECM.DLL":
                        return upload_modules[UploadModuleLicenses.ITVision].Enabled;

                    case "LASERFICHE.DLL":
                        return upload_modules[UploadModuleLicenses.Laserfiche].Enabled;

                    case "ALRAVIA.CONTENTSERVER.DLL":
                        return upload_modules[UploadModuleLicenses.AlraVia].Enabled;

                    case "MELRIDEX.DLL":
                        return upload_modules[UploadModuleLicenses.MelriDex].Enabled;

                    case "MERCHANTWARRIOR.DLL":
                        return upload_modules[UploadModuleLicenses.MerchantWarrior].Enabled;

                    case "M-FILES.DLL":
                        return upload_modules[UploadModuleLicenses.MFiles].Enabled;

                    case "MYOB ACCOUNTRIGHT.DLL":
                        return upload_modules[UploadModuleLicenses.Myob].Enabled;

                    case "OBJECTIVE 7.X.DLL":
                    case "OBJECTIVE WEBTALK.DLL":
                    case "OBJECTIVE.WEBTALKPLUS.DLL":
                        return upload_modules[UploadModuleLicenses.Objective].Enabled;

                    case "TELMEVEL.DLL":
                        return upload_modules[UploadModuleLicenses.TelmeVel].Enabled;

                    case "PAPERSAVE.DLL":
                        return upload_modules[UploadModuleLicenses.PaperSave].Enabled;

                    // Paydock
                    case "PAYDOCK.DLL":
                        return upload_modules[UploadModuleLicenses.Paydock].Enabled;

                    case "RAISERS EDGE.DLL":
                    case "RAISERS EDGE NXT.DLL":
                        return upload_modules[UploadModuleLicenses.RaisersEdge].Enabled;

                    case "SAGE 200 2016.DLL":
                        return upload_modules[UploadModuleLicenses.Sage200].Enabled;

                    case "SAGE 300 AP.DLL":
                    case "SAGE 300 AR.DLL":
                        return upload_modules[UploadModuleLicenses.Sage300].Enabled;

                    case "SFTP.DLL":
                        return upload_modules[UploadModuleLicenses.SSH].Enabled;

                    case "SMTP.DLL":
                        return upload_modules[UploadModuleLicenses.SMTP].Enabled;

                    case "SHAREPOINT.DLL":
                    case "SHAREPOINT 2013.DLL":
                    case "SHAREPOINT 2016.DLL":
                        return upload_modules[UploadModuleLicenses.Sharepoint].Enabled;

                    case "MELVIRIA.DLL":
                        return upload_modules[UploadModuleLicenses.Melviria].Enabled;

                    case "STRATAMAX.DLL":
                        return upload_modules[UploadModuleLicenses.Stratamax].Enabled;

                    case "VELVINIX.ECM.DLL":
                        return upload_modules[UploadModuleLicenses.VelviNix].Enabled;

                    case "VELVINIX FINANCIALS.DLL":
                    case "VELVINIX.FINANCIALS.CIA.DLL":
                        return upload_modules[UploadModuleLicenses.VelviNixFinancials].Enabled;

                    case "THEREFORE.DLL":
                        return upload_modules[UploadModuleLicenses.Therefore].Enabled;

                    case "WEBDAV.DLL":
                        return upload_modules[UploadModuleLicenses.WebDAV].Enabled;

                    case "WORKSITE.DLL":
                    case "IMANAGE WORK.DLL":
                        return upload_modules[UploadModuleLicenses.iManage].Enabled;

                    case "XERO.DLL":
                    case "XERO.OAUTH2.DLL":
                        return upload_modules[UploadModuleLicenses.Xero].Enabled;

                    case "MICROSOFT.ONEDRIVE.DLL":
                        return upload_modules[UploadModuleLicenses.Microsoft].Enabled;

                    // Cloud Storage
                    case "GOOGLE DRIVE.DLL":
                        return upload_modules[UploadModuleLicenses.GoogleDrive].Enabled;

                    case "LORROTRAPM.DLL":
                        return upload_modules[UploadModuleLicenses.LorroTraPM].Enabled;

                    case "DROPBOX.DLL":
                        return upload_modules[UploadModuleLicenses.Dropbox].Enabled;

                    case "BOX.DLL":
                        return upload_modules[UploadModuleLicenses.Box].Enabled;

                    case "MICROSOFT.OFFICE365.OUTLOOK.DLL":
                        return upload_modules[UploadModuleLicenses.Office365].Enabled;

                    // Unlisted vendor-built assemblies are refused here too, whatever the Generic
                    // entry says.
                    default:
                        return false;
                }
            }
            // For 3rd party upload modules
            return upload_modules[UploadModuleLicenses.Generic].Enabled;
        }

        /// <summary>
        /// Bulk import covers a narrower set of vendor modules than the other checks: the server
        /// assembly plus a few transports, cloud-storage connectors and the ODBC module. Each is
        /// gated by its own entry in the bulk-import table keyed by BulkImportModuleLicenses.
        /// </summary>
        public static bool IsLicensedForBulkImport(PriraTorLicense license, string assembly_path)
        {
            var bulk_import_modules = license.BulkImport.Licenses;

            // Uses the same vendor split as the other checks: vendor-built assemblies go through
            // the switch, and all others go to the Generic entry below.
            if (IsDevelopedByFenbeVo(assembly_path))
            {
                switch (Path.GetFileName(assembly_path)?.ToUpperInvariant())
                {
                    case "PRIRATOR.SERVER.DLL":
                        return true; // Required

                    // Here FTP, IMAP and POP3 each need their own entry, whereas the output check
                    // allows all three outright.
                    case "FTP.DLL":
                        return bulk_import_modules[BulkImportModuleLicenses.FTP].Enabled;

                    case "SFTP.DLL":
                        return bulk_import_modules[BulkImportModuleLicenses.SSH].Enabled;

                    case "IMAP.DLL":
                        return bulk_import_modules[BulkImportModuleLicenses.IMAP].Enabled;

                    case "POP3.DLL":
                        return bulk_import_modules[BulkImportModuleLicenses.POP3].Enabled;

                    case "OBJECTIVE WEBTALK.DLL":
                    case "OBJECTIVE.WEBTALKPLUS.DLL":
                        return bulk_import_modules[BulkImportModuleLicenses.Objective].Enabled;

                    case "MICROFOCUS.CONTENTMANAGER.DLL":
                        return bulk_import_modules[BulkImportModuleLicenses.HPTrim].Enabled;

                    case "MICROSOFT.ONEDRIVE.DLL":
                        return bulk_import_modules[BulkImportModuleLicenses.Microsoft].Enabled;

                    case "GOOGLE DRIVE.DLL":
                        return bulk_import_modules[BulkImportModuleLicenses.GoogleDrive].Enabled;

                    case "DROPBOX.DLL":
                        return bulk_import_modules[BulkImportModuleLicenses.Dropbox].Enabled;

                    case "BOX.DLL":
                        return bulk_import_modules[BulkImportModuleLicenses.Box].Enabled;

                    case "ODBC.DLL":
                        return bulk_import_modules[BulkImportModuleLicenses.ODBC].Enabled;

                    case "MICROSOFT.OFFICE365.OUTLOOK.DLL":
                        return bulk_import_modules[BulkImportModuleLicenses.Office365].Enabled;

                    // Any vendor-built assembly not named above is refused for bulk import. That
                    // includes the file-system module, which the output and upload checks allow
                    // outright.
                    default:
                        return false;
                }
            }

            // Reached only by assemblies that fail the vendor check. This one entry covers every
            // third-party module, so enabling it lets any such module bulk import.
            return bulk_import_modules[BulkImportModuleLicenses.Generic].Enabled;
        }
    }
}
