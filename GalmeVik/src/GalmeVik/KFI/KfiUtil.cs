/*
 * Helper routines for KFI definitions and per-document processing: copying and renaming template
 * images on disk, clearing per-field runtime flags before a job, reading a table's column schema
 * and lookup values from a database, locating registration points, and computing where each
 * field's zone sits on a page image. The zone calculation is the central path:
 * CalculateFieldZonePosition starts from the field's configured coordinates, applies the alignment
 * chosen by its template page, then widens, moves and clamps the rectangle, and stores the result
 * in the document's per-field processing info so later calls can reuse it. The database helpers
 * share one rule: a shared lookup connection is borrowed and left open, while a connection they
 * open themselves is closed and disposed before returning. Most methods catch exceptions, log them
 * through MireTo and return a neutral value rather than throwing.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriraTor.Models;
using PriraTor.UI.Wpf;
using GalmeVik.Common;
using GalmeVik.Data;
using GalmeVik.Imaging;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using Point = System.Drawing.Point;
using PriraTor.Settings.Models.Extensions;
using PriraTor.IO;
using PriraTor.Primitives.Extensions;

#endregion

namespace GalmeVik.KFI
{
    internal static partial class KfiUtil
    {
        /// <summary>
        /// Extension text without a leading dot, so callers must add the separator themselves when
        /// building a file name.
        /// </summary>
        internal const string FIELD_EXCEPTIONS_EXTENSION = "ze";

        /// <summary>
        /// Copies the KFI's current template image into the templates folder under a new base name,
        /// keeping the source file's extension. Returns true when the copy succeeds or when the KFI
        /// has no template path at all, so an empty path counts as nothing to copy. Returns false
        /// only when the path is set but the file is missing, or when the copy throws.
        /// </summary>
        internal static bool CopyTemplateImage(Common.AppContext context, Kfi source_kfi, string target_template_name)
        {
            try
            {
                string path = source_kfi.GetTemplatePath(context);
                if (!string.IsNullOrWhiteSpace(path))
                {
                    if (File.Exists(path))
                    {
                        // The target keeps the source extension, so a template at "page.tif"
                        // copied with target name "Invoice2" becomes "Invoice2.tif" in the
                        // templates folder.
                        string target_template_full_path = PathUtil.Combine(AppFolderPaths.KfiTemplates(context),
                                                                            target_template_name + Path.GetExtension(path));
                        MireTo.DebugMessage("Copying existing KFI Template Image " + path + " to " + target_template_full_path,
                                            MessageSeverity.InfoDetail);
                        // The overwrite flag is true, so an existing image with the same target
                        // name is replaced without a prompt.
                        File.Copy(path, target_template_full_path, true);
                    }
                    else
                    {
                        MireTo.DebugMessage("KFI Template Image is missing from '" + path + "'", MessageSeverity.WarnNormal);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Renames an image already inside the templates folder to the target name plus the source
        /// extension. Unlike CopyTemplateImage it does not check that the source exists; a missing
        /// file surfaces as an exception from the move and yields false. An empty or whitespace
        /// source filename returns true with nothing done.
        /// </summary>
        internal static bool RenameTemplateImage(string kfi_template_path, string source_template_filename,
                                                 string target_template_name)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(source_template_filename))
                {
                    string target_template_full_path = Path.Combine(kfi_template_path,
                                                                    string.Concat(target_template_name,
                                                                                  Path.GetExtension(
                                                                                      source_template_filename)));

                    string source_image_path = Path.Combine(kfi_template_path, source_template_filename);

                    MireTo.DebugMessage("Renaming existing KFI Template Image " + source_image_path + " to " +
                                       target_template_full_path, MessageSeverity.InfoDetail);
                    // MoveFileOver is used rather than File.Move, which throws when the target
                    // already exists; here an image with the target name may already be present.
                    FileSystemUtil.MoveFileOver(source_image_path, target_template_full_path);
                }
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        #region Field

        /// <summary>
        /// Clears per-run field state on one KFI. OdbcLookupWasRebuilt is cleared on every field
        /// every time; retained values and the Retain flag are cleared only when the KFI's
        /// ClearReuseValues setting is Always or NewInput, so any other setting carries reused
        /// values into the next run.
        /// </summary>
        private static void ResetFieldRuntimeFlags(Kfi kfi)
        {
            try
            {
                foreach (KfiField field in kfi.Fields)
                {
                    field.OdbcLookupWasRebuilt = false;
                    if (kfi.ClearReuseValues == JobEvents.Always || kfi.ClearReuseValues == JobEvents.NewInput)
                    {
                        field.RetainedValue = "";
                        field.Retain = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Resets field flags for the job's main KFI and, when the job lets the user switch KFI,
        /// for every alternative KFI too, so whichever KFI ends up in use starts clean. Names not
        /// found in the user settings are skipped silently.
        /// </summary>
        internal static void ResetFieldRuntimeFlagsForJob(UserSettings user_settings, Job job)
        {
            try
            {
                List<string> kfis_to_process = new List<string>();
                kfis_to_process.Add(job.KfiName);
                if (job.AllowChangeOfKfi && job.AvailableKfiNames?.Any() == true)
                {
                    kfis_to_process.AddRange(job.AvailableKfiNames);
                }
                // Distinct removes a KFI listed both as the job KFI and among the alternatives, so
                // it is reset once; blank names are dropped here because the job KFI name is added
                // unconditionally above.
                kfis_to_process = kfis_to_process.Distinct().Where(i => !string.IsNullOrWhiteSpace(i)).ToList();

                foreach (string kfi_name in kfis_to_process)
                {
                    if (user_settings.Kfis.ContainsName(kfi_name))
                    {
                        Kfi kfi = user_settings.Kfis[kfi_name];

                        MireTo.DebugMessage("Resetting field flags on KFI: " + kfi.Name, MessageSeverity.InfoDetail);
                        ResetFieldRuntimeFlags(kfi);
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        #endregion Field

        #region File Handling

        /// <summary>
        /// Opens a folder picker seeded from the text box and writes the chosen folder back.
        /// Placeholders are expanded in the current text and in the secondary path, but third_path
        /// is passed through unchanged. On success the text box receives the expanded path, so any
        /// placeholders it held before are replaced by their resolved values.
        /// </summary>
        internal static bool FolderDialogForTextBox(System.Windows.Forms.TextBox Path_TextBox, string secondary_path,
                                                    string third_path, string dialog_caption,
                                                    ReplacePlaceholderSettings replace_settings)
        {
            string existing = ReplacePlaceholders(Path_TextBox.Text, replace_settings);
            string secondary = ReplacePlaceholders(secondary_path, replace_settings);

            if (FormUtil.FolderDialogForString(ref existing, secondary, third_path, dialog_caption))
            {
                Path_TextBox.Text = existing;
                return true;
            }
            return false;
        }
        #endregion File Handling

        #region Db Table

        /// <summary>
        /// Reads the column names and types of a table without fetching rows, giving one
        /// DbColumnInfo per column in table order. Returns null when no connection can be obtained,
        /// and an empty list when the query fails or throws, so callers can tell a connection
        /// failure from a query failure.
        /// </summary>
        internal static List<DbColumnInfo> ExtractDbColumnInfoFromTable(DbSearchSettings search_settings, Lookups lookups_cache)
        {
            var db_column_info_list = new List<DbColumnInfo>(25);
            DbConnection connection = null;
            IDbCommandBuilderWrapper command_builder = null;

            try
            {
                // With UseLookups the shared lookup connection and an OLE DB builder are used;
                // otherwise a fresh ODBC connection is opened from the DSN, user and password in
                // the settings, and the matching ODBC builder is used for name quoting.
                if (search_settings.UseLookups)
                {
                    connection = lookups_cache.SharedConnection;
                    command_builder = new OleDbCommandBuilderWrapper();
                }
                else
                {
                    string connection_error_message;
                    connection = DatabaseFunctions.OpenOdbcConnection(search_settings.DataSourceName,
                                                                      search_settings.UserName, search_settings.Password,
                                                                      100,
                                                                      out connection_error_message);
                    command_builder = new OdbcCommandBuilderWrapper();
                }

                if (connection == null)
                {
                    return null;
                }
                try
                {
                    string formatted_table_name = search_settings.TableName.NonNull();
                    // Names are quoted through the command builder except for ODBC names
                    // containing a dot, which are passed as written so a qualified name such as
                    // "dbo.Orders" is not wrapped as one identifier.
                    if (search_settings.UseLookups || !formatted_table_name.Contains('.'))
                    {
                        formatted_table_name = DatabaseFunctions.FormatUserSqlObjectName(command_builder, connection, formatted_table_name);
                    }
                    // The always-false condition "0 = 1" returns an empty result set that still
                    // carries the column schema, so no table data is read.
                    using (
                        DbQueryResult query_result = DatabaseFunctions.ExecuteQuery(connection, "select * from " + formatted_table_name + " where 0 = 1", false))
                    {
                        if (query_result.Succeeded)
                        {
                            // The column index comes from the Select overload with position, so
                            // the first column gets 0; names are stripped of line breaks and null
                            // characters before use.
                            return query_result.DataTable.Columns.Cast<DataColumn>().Select(
                                (c, i) => new DbColumnInfo(CleanExtractDbColumnName(c.ColumnName), GetColumnType(c.DataType), i)).ToList();
                        }
                    }
                }
                finally
                {

                    // Only a connection opened here is closed; the shared lookup connection must
                    // stay open for other callers.
                    if (!search_settings.UseLookups)
                    {
                        connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                (command_builder as IDisposable)?.Dispose();

                //Don't close or dispose of this connection if it's shared
                if (connection != null && !search_settings.UseLookups)
                {
                    connection.Dispose();
                    connection = null;
                }
            }
            // Reached only when the query failed or an exception was caught, so this list is
            // always empty here.
            return db_column_info_list;
        }

        /// <summary>
        /// Removes newline, carriage return and null characters that some drivers leave in column
        /// names; a null name becomes an empty string.
        /// </summary>
        private static string CleanExtractDbColumnName(string column_name)
        {
            return Regex.Replace(column_name.NonNull(), "[\n\r\0]", "");
        }

        /// <summary>
        /// Maps a .NET column type to the application's database type. Only string, int, uint,
        /// decimal, float, double and DateTime have their own mapping; int maps to BigInt and uint
        /// to UnsignedBigInt. Any other type, for example bool or long, falls back to VarWChar, the
        /// same as string.
        /// </summary>
        private static DbDataTypes GetColumnType(Type common_type)
        {
            if (common_type == typeof(string))
            {
                return DbDataTypes.VarWChar;
            }
            if (common_type == typeof(int))
            {
                return DbDataTypes.BigInt;
            }
            if (common_type == typeof(uint))
            {
                return DbDataTypes.UnsignedBigInt;
            }
            if (common_type == typeof(decimal))
            {
                return DbDataTypes.Decimal;
            }
            if (common_type == typeof(float))
            {
                return DbDataTypes.Single;
            }
            if (common_type == typeof(double))
            {
                return DbDataTypes.Double;
            }
            if (common_type == typeof(DateTime))
            {
                return DbDataTypes.Date;
            }
            return DbDataTypes.VarWChar;
        }

        #endregion Db Table

        #region Odbc

        /// <summary>
        /// Runs the field's configured SQL statement and returns its results as a flat array of
        /// strings, using either the shared lookup connection or a new ODBC connection built from
        /// the field's DSN, user ID and password. Every failure path returns an empty array, never
        /// null.
        /// </summary>
        internal static string[] GetFieldValuesViaOdbc(KfiField current_field, Lookups lookups_cache, ref bool error_occurred)
        {
            DbConnection connection = null;
            try
            {
                // error_occurred is set true only when no connection is available. A
                // query that throws still returns an empty array but leaves the flag false.
                error_occurred = false;
                if (current_field.OdbcViaLookup)
                {
                    connection = lookups_cache.SharedConnection;
                    if (connection == null)
                    {
                        error_occurred = true;
                        return new string[0];
                    }
                }
                else
                {
                    string connection_error_message;
                    connection = DatabaseFunctions.OpenOdbcConnection(current_field.OdbcDSN,
                                                                      current_field.OdbcUserID,
                                                                      current_field.OdbcPassword,
                                                                      100, out connection_error_message);
                    if (connection == null)
                    {
                        error_occurred = true;
                        return new string[0];
                    }
                }

                try
                {
                    using (DbQueryResult query_result = DatabaseFunctions.ExecuteQuery(connection, current_field.OdbcSQLStatement, false))
                    {
                        // A null FlattenedResults also yields an empty array, so callers can
                        // iterate the result without a null check.
                        return query_result.FlattenedResults?.ToArray() ?? new string[0];
                    }
                }
                finally
                {
                    // Only a connection opened by this method is closed here and disposed in the
                    // outer finally; the shared lookup connection is left open.
                    if (!current_field.OdbcViaLookup)
                    {
                        connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return new string[0];
            }
            finally
            {
                //Don't close or dispose of this connection if it's shared
                if (connection != null && !current_field.OdbcViaLookup)
                {
                    connection.Dispose();
                    connection = null;
                }
            }
        }

        #endregion Odbc

        #region Registration Points

        /// <summary>
        /// Opens a PointRecognition for the duration of one OCR margin search on the given page and
        /// returns the margins it reports; the recogniser is disposed before the result is
        /// returned.
        /// </summary>
        internal static Rectangle FindPageMarginsUsingOcr(Common.AppContext context, string file_path, int page_number)
        {
            MireTo.DebugMessage("Starting FindPageMarginsUsingOcr", MessageSeverity.InfoDetail);

            Rectangle page_margins;
            using (PointRecognition rego_point_recognition = new PointRecognition(context))
            {
                rego_point_recognition.FindPageMarginsUsingOcr(file_path, page_number, out page_margins);
            }
            MireTo.DebugMessage("Finished FindPageMarginsUsingOcr", MessageSeverity.InfoDetail);
            return page_margins;
        }

        /// <summary>
        /// Tries each registration point defined on the template page against the image page and
        /// returns one point per definition, in definition order. A disabled point, or one the
        /// recogniser could not locate, is returned as Point.Empty, so the list index still matches
        /// the template's point index for later offset calculations. Also records on
        /// page_alignment_info whether too few points were found.
        /// </summary>
        internal static IEnumerable<Point> FindRegistrationPoints(Kfi kfi_settings,
                                                                  KfiTemplatePage template_page,
                                                                  int page_index, DocumentKfiPage page_alignment_info,
                                                                  string image_file_path, int image_page_number, Common.AppContext context)
        {
            List<Point> found_points = new List<Point>();
            try
            {
                if (template_page.RegistrationPoints?.Any() == true)
                {
                    using (PointRecognition rego_points = new PointRecognition(context))
                    {
                        MireTo.DebugMemoryUsage();
                        for (int i = 0; i < template_page.RegistrationPoints.Count; i++)
                        {
                            KfiPoint rego_point = template_page.RegistrationPoints[i];
                            Point registration_point = Point.Empty;
                            if (rego_point.PointEnabled)
                            {
                                string image_barcode_value = "";
                                int best_confidence = -1;
                                Point correct_image_resolution = Point.Empty;
                                // The barcode value, confidence and resolution out-values are
                                // required by the recogniser's signature but are discarded after
                                // each call.
                                registration_point = rego_points.CropAndGetPoint(template_page, rego_point, i, image_file_path,
                                                                                 image_page_number,
                                                                                 ref image_barcode_value, ref best_confidence,
                                                                                 false, false,
                                                                                 ref correct_image_resolution, context.Lookups);
                            }
                            found_points.Add(registration_point);
                        }
                        MireTo.DebugMemoryUsage();
                    }
                }
                // The exception flag is reset first so a page processed earlier does not keep a
                // stale flag.
                page_alignment_info.HasRegoException = false;
                // Only the first page (page_index 0) is checked against MinimumPoints. A point
                // counts as found only when both X and Y are non-zero, so with MinimumPoints 3 and
                // results (120,80), (0,0), (400,0) only one counts and the exception is raised.
                if (page_index + 1 == 1 && template_page.MinimumPoints > 0)
                {
                    int points_found = found_points.Count(point => point.X != 0 && point.Y != 0);
                    page_alignment_info.HasRegoException = points_found < template_page.MinimumPoints;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return found_points;
        }

        #endregion Registration Points

        #region Field Zone Handling

        /// <summary>
        /// Short label for a recognition type, used in user-facing warnings; Barcode appears as
        /// "BCR", None as an empty string, and any value not listed as "(Unknown)".
        /// </summary>
        private static string RecognitionTypeToName(RecognitionTypes recognition_type)
        {
            switch (recognition_type)
            {
                case RecognitionTypes.Barcode:
                    return "BCR";
                case RecognitionTypes.Discovery:
                    return "Discovery";
                case RecognitionTypes.ICR:
                    return "ICR";
                case RecognitionTypes.MICR:
                    return "MICR";
                case RecognitionTypes.OCR:
                    return "OCR";
                case RecognitionTypes.OMR:
                    return "OMR";
                case RecognitionTypes.None:
                    return "";
                default:
                    return "(Unknown)";
            }
        }
        /// <summary>
        /// Returns the offset already measured for the field this one is positioned relative to,
        /// keeping only the axes this field may move along. PositionRelativeToZone is one-based, so
        /// a value of 3 reads the offset of the field at index 2. When that field has no offset
        /// yet, the user is warned and an empty point is returned, leaving this field unmoved.
        /// </summary>
        internal static Point CalculateRelativeZoneOffset(DocumentKfi kfi_processing_info, Kfi kfi_settings, KfiField current_field)
        {
            Point relative_to_offset = Point.Empty;
            int position_relative_to_zone = current_field.PositionRelativeToZone - 1;
            KfiField kfi_field = kfi_settings.Fields[position_relative_to_zone];

            // GetOrCreate means a field not yet processed for this document gets a fresh entry
            // whose offset is not set, which leads to one of the warning branches below.
            DocumentKfiField relative_to_field_info = kfi_processing_info.Fields.GetOrCreate(position_relative_to_zone);
            if (relative_to_field_info.ZoneOffsetIsSet)
            {
                // ZoneMovementDirection is a flag set: with only Horizontal set, an offset of (15,
                // -8) becomes (15, 0).
                if (current_field.ZoneMovementDirection.HasFlag(ZoneMovementDirections.Horizontal))
                {
                    relative_to_offset.X = relative_to_field_info.ZoneOffsetX;
                }

                if (current_field.ZoneMovementDirection.HasFlag(ZoneMovementDirections.Vertical))
                {
                    relative_to_offset.Y = relative_to_field_info.ZoneOffsetY;
                }


            }
            else if (kfi_field.RecognitionType == RecognitionTypes.None)
            {
                MireTo.LogWarningAndShowUser(
                    $"Unable to position this field as it's 'Position Relative To Zone' option is set to use the field '{kfi_field.Name}' that has no co-ordinates for this document",
                    ApplicationInstance.ApplicationName, MessageSeverity.ErrorSevere);
            }
            else
            {
                string recognition_type = RecognitionTypeToName(kfi_field.RecognitionType);
                MireTo.LogWarningAndShowUser(
                    $"Unable to position this field as it's 'Position Relative To Zone' option is set to use the {recognition_type} field '{kfi_field.Name}' that has failed template {recognition_type} recognition for this document",
                    ApplicationInstance.ApplicationName, MessageSeverity.ErrorSevere);
            }
            return relative_to_offset;
        }

        /// <summary>
        /// Convenience overload that starts from the field's configured LTRB coordinates and
        /// returns the calculated rectangle, dropping the success flag; on failure the rectangle is
        /// returned in whatever state the calculation left it.
        /// </summary>
        internal static Rectangle CalculateFieldZonePosition(DocumentKfi kfi_processing_info, Kfi kfi_settings, KfiField current_field, DiscoveryProfile discovery_profile,
                                              string image_file_path, int image_page_number,
                                              bool apply_template_page_offsets, bool apply_relative_zone_offsets, bool apply_omr_border_offset,
                                              bool ignore_existing_zone_calculations, Common.AppContext context)
        {
            Rectangle zone_rectangle = Rectangle.FromLTRB(current_field.ZoneLeft, current_field.ZoneTop, current_field.ZoneRight,
                                                          current_field.ZoneBottom);
            CalculateFieldZonePosition(kfi_processing_info, kfi_settings, current_field, discovery_profile, image_file_path, image_page_number,
                                       ref zone_rectangle, apply_template_page_offsets, apply_relative_zone_offsets, apply_omr_border_offset, ignore_existing_zone_calculations, context);

            return zone_rectangle;
        }

        /// <summary>
        /// Computes the zone rectangle for one field on one image page and caches it in the
        /// document's field info. A cached non-empty rectangle is returned at once unless
        /// ignore_existing_zone_calculations is set. Otherwise the steps run in a fixed order:
        /// template alignment, OMR border, moving inside the image, widening for barcode, OCR
        /// find-text, discovery or grid search, corner-relative placement, whole-page fallback and
        /// a final clamp. The clamp must come last so every widening step ends inside the image.
        /// Returns false only when an exception is caught, for example when the field's template
        /// page is not defined.
        /// </summary>
        internal static bool CalculateFieldZonePosition(DocumentKfi kfi_processing_info, Kfi kfi_settings, KfiField current_field, DiscoveryProfile discovery_profile,
                                             string image_file_path, int image_page_number, ref Rectangle zone_rectangle,
                                             bool apply_template_page_offsets, bool apply_relative_zone_offsets, bool apply_omr_border_offset,
                                             bool ignore_existing_zone_calculations, Common.AppContext context)
        {
            try
            {
                MireTo.DebugMessage($"Getting processing info for field #{current_field.Index + 1} '{current_field.Name}'", MessageSeverity.InfoDetail);
                DocumentKfiField field_alignment_info = kfi_processing_info.Fields.GetOrCreate(current_field.Index);

                // Reusing the cached rectangle keeps repeated calls for the same field consistent
                // and avoids repeating recognition work; pass ignore_existing_zone_calculations to
                // force a fresh calculation.
                if (!field_alignment_info.ZoneRectangle.IsEmpty && !ignore_existing_zone_calculations)
                {
                    zone_rectangle = field_alignment_info.ZoneRectangle;
                    MireTo.DebugMessage($"Using existing zone calculations for field #{current_field.Index + 1} '{current_field.Name}'", MessageSeverity.InfoDetail);
                    return true;
                }

                MireTo.DebugMessage($"Getting alignment info for page: {image_page_number}", MessageSeverity.InfoDetail);
                DocumentKfiPage page_alignment_info = kfi_processing_info.Pages.GetOrCreate(image_page_number);

                var current_image_info = ImageUtil.GetImageInfo(image_file_path, image_page_number);

                // When the image reports no resolution, 200 is used for both axes so the alignment
                // steps still get a non-zero divisor.
                double image_resolution_x = current_image_info.ResolutionX > 0 ? current_image_info.ResolutionX : 200d;
                double image_resolution_y = current_image_info.ResolutionY > 0 ? current_image_info.ResolutionY : 200d;

                //First calc the zone for the current field           
                if (current_field.ZoneRight > 0 || current_field.ZoneBottom > 0)
                {
                    if (zone_rectangle.IsEmpty)
                    {
                        zone_rectangle = Rectangle.FromLTRB(current_field.ZoneLeft, current_field.ZoneTop, current_field.ZoneRight,
                                                            current_field.ZoneBottom);
                    }
                }

                // A stored offset that was already applied, or a KFI with no template pages, makes
                // the stored rectangle the result and skips all template alignment; with no
                // template pages that stored rectangle may itself be empty.
                if ((field_alignment_info.ZoneOffsetApplied && !ignore_existing_zone_calculations) || kfi_settings.TemplatePages.Count == 0)
                {
                    zone_rectangle = field_alignment_info.ZoneRectangle;
                }
                else
                {
                    MireTo.DebugMessage($"Getting settings for template page: {current_field.ZonePageNumber}", MessageSeverity.InfoDetail);
                    int field_template_page_index = current_field.ZonePageNumber - 1;
                    Kfi template_settings = kfi_settings;
                    // The template page is looked up by its one-based number, while the zero-based
                    // index is kept for the registration point step, which indexes the template
                    // page list.
                    KfiTemplatePage template_page_info = template_settings.TemplatePageByNumber(current_field.ZonePageNumber);
                    if (template_page_info == null)
                    {
                        throw new Exception($"Template page {current_field.ZonePageNumber} is not defined");
                    }

                    // The resize factors are template resolution divided by image resolution: a
                    // template scanned at 300 dpi and an image at 200 dpi give 1.5. A missing
                    // resolution on either side gives 1, meaning no scaling.
                    if (apply_template_page_offsets)
                    {
                        if (template_page_info.HorizontalResolution > 0 && current_image_info.ResolutionX > 0)
                        {
                            field_alignment_info.ZoneHRResize = template_page_info.HorizontalResolution / current_image_info.ResolutionX;
                        }
                        else
                        {
                            field_alignment_info.ZoneHRResize = 1d; //In other words; no resizing
                        }
                        if (template_page_info.VerticalResolution > 0 && current_image_info.ResolutionY > 0)
                        {
                            field_alignment_info.ZoneVRResize = template_page_info.VerticalResolution / current_image_info.ResolutionY;
                        }
                        else
                        {
                            field_alignment_info.ZoneVRResize = 1d; //In other words; no resizing
                        }
                    }

                    // Relative positioning takes priority over the page's alignment type: a field
                    // placed relative to another zone gets no page offsets of its own, only the
                    // other field's offset.
                    if (current_field.EnablePositionIsRelativeTo && current_field.PositionRelativeToZone != 0)
                    {
                        if (apply_relative_zone_offsets)
                        {
                            zone_rectangle = ZoneCoordinates.MoveRelativeToZone(zone_rectangle, kfi_settings, current_field, kfi_processing_info, field_alignment_info);
                        }
                    }
                    else if (template_page_info.TemplateAlignmentType == TemplateAlignmentTypes.FixedPosition)
                    {
                        if (apply_template_page_offsets)
                        {
                            zone_rectangle = ZoneCoordinates.ApplyFixedAlignmentOffsets(zone_rectangle, current_field, template_page_info, page_alignment_info, field_alignment_info, image_resolution_x, image_resolution_y);
                        }
                    }
                    else if (template_page_info.TemplateAlignmentType == TemplateAlignmentTypes.PageMargins
                             && kfi_settings.TemplatePageByNumber(current_field.ZonePageNumber).UsePageMargins)
                    {
                        if (apply_template_page_offsets)
                        {
                            zone_rectangle = ZoneCoordinates.ApplyPageMarginOffsets(zone_rectangle, context, kfi_settings, current_field, template_page_info, page_alignment_info, field_alignment_info, image_file_path, image_page_number,
                                                        image_resolution_x, image_resolution_y);
                        }
                    }
                    else if (template_page_info.TemplateAlignmentType == TemplateAlignmentTypes.RegistrationPoints
                             && template_page_info.UseRegistrationPoints())
                    {
                        if (apply_template_page_offsets)
                        {
                            zone_rectangle = ZoneCoordinates.ApplyRegoPointOffsets(zone_rectangle, kfi_settings, current_field, template_page_info, field_template_page_index, page_alignment_info, field_alignment_info, image_file_path, image_page_number,
                                                        current_image_info, context);
                        }
                    }
                }

                if (current_field.RecognitionType == RecognitionTypes.OMR && apply_omr_border_offset)
                {
                    zone_rectangle = ZoneCoordinates.ApplyOmrBorderOffset(zone_rectangle, kfi_settings, current_field);
                }

                // An empty rectangle is left empty here so later steps can still detect a field
                // with no fixed zone.
                if (!zone_rectangle.IsEmpty)
                {
                    zone_rectangle = ZoneCoordinates.MoveInsideImageBounds(zone_rectangle, current_image_info);
                }

                // A barcode that may be located anywhere gets its zone widened to the whole page.
                if (current_field.RecognitionType == RecognitionTypes.Barcode && current_field.BarcodeLocatedAnywhere)
                {
                    zone_rectangle = ZoneCoordinates.ExpandToSearchArea(zone_rectangle, DiscoveryAreas.Page, RectangleF.Empty, current_image_info);
                }

                // When OCR is looking for specific text, the zone is grown by the field's
                // search-area percentage so text shifted slightly off the template position is
                // still inside it.
                if (current_field.RecognitionType == RecognitionTypes.OCR && !string.IsNullOrEmpty(current_field.OcrFindText))
                {
                    zone_rectangle = ZoneCoordinates.ExpandByPercentage(zone_rectangle,
                                                                        current_field.OcrSearchAreaPercent);
                }

                // Discovery profiles with a page-level or custom search area replace the zone with
                // that area; the custom edges are only used when the chosen area calls for them.
                // Zone and Relative search areas are handled by the later steps instead.
                if (current_field.RecognitionType == RecognitionTypes.Discovery && discovery_profile != null
                    && discovery_profile.DiscoverySearchArea != DiscoveryAreas.Zone && discovery_profile.DiscoverySearchArea != DiscoveryAreas.Relative)
                {
                    RectangleF custom_search_area = RectangleF.FromLTRB((float)discovery_profile.DiscoveryCustomSearchAreaLeft,
                                                                        (float)discovery_profile.DiscoveryCustomSearchAreaTop,
                                                                        (float)discovery_profile.DiscoveryCustomSearchAreaRight,
                                                                        (float)discovery_profile.DiscoveryCustomSearchAreaBottom);
                    zone_rectangle = ZoneCoordinates.ExpandToSearchArea(zone_rectangle,
                                                                        discovery_profile.DiscoverySearchArea, custom_search_area,
                                                                        current_image_info);
                }

                if (current_field.IsGrid && current_field.GridSearchArea != DiscoveryAreas.Zone && current_field.GridSearchArea != DiscoveryAreas.Relative)
                {
                    zone_rectangle = ZoneCoordinates.ExpandToSearchArea(zone_rectangle, current_field.GridSearchArea,
                                                                        RectangleF.Empty, current_image_info);
                }

                // Corner-relative placement runs after the widening steps, so it works on the
                // already expanded rectangle.
                if (current_field.ZoneLocatedRelativeToCorner || (current_field.RecognitionType == RecognitionTypes.Discovery && discovery_profile != null && discovery_profile.DiscoverySearchArea == DiscoveryAreas.Relative))
                {
                    zone_rectangle = ZoneCoordinates.MoveRelativeToCorner(zone_rectangle, kfi_settings, current_field, kfi_processing_info, field_alignment_info, current_image_info, context);
                }

                // A discovery or grid field that searches only its zone but has no zone defined
                // falls back to searching the whole page instead of an empty area.
                if ((current_field.RecognitionType == RecognitionTypes.Discovery && discovery_profile != null
                    && discovery_profile.DiscoverySearchArea == DiscoveryAreas.Zone)
                    || (current_field.IsGrid && current_field.GridSearchArea == DiscoveryAreas.Zone))
                {
                    if (zone_rectangle.IsEmpty)
                    {
                        MireTo.DebugMessage("No fixed zone defined for this field - assuming whole page search is required", MessageSeverity.ErrorSevere);
                        zone_rectangle = ZoneCoordinates.ExpandToSearchArea(zone_rectangle, DiscoveryAreas.Page, RectangleF.Empty, current_image_info);
                    }
                }

                zone_rectangle = ZoneCoordinates.LimitToImageBounds(zone_rectangle, current_image_info);

                // Storing the result is what lets the early return above reuse it on the next call
                // for this field.
                field_alignment_info.ZoneRectangle = zone_rectangle;

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Calculates a field's zone as four separate edges and also reports whether its page is
        /// aligned by registration points and, if so, whether enough of them were found. Uses the
        /// first discovery profile of the field, if any, and always recalculates rather than
        /// relying on a cached rectangle. The out values default to not using registration points
        /// and valid, so a field with no such page, or one positioned relative to another field,
        /// reports valid. The return value is the calculation's success flag.
        /// </summary>
        internal static bool CalculateFieldZonePositionAndRegoStatus(DocumentKfi document_kfi, Kfi kfi, KfiField field,
                                                                      string image_file_path, int image_page_number,
                                                                      ref int left, ref int top, ref int right, ref int bottom,
                                                                      bool apply_template_page_offsets, bool apply_relative_zone_offsets,
                                                                      bool apply_omr_border_offset,
                                                                      Common.AppContext context,
                                                                      out bool using_rego_points,
                                                                      out bool rego_points_are_valid)
        {
            using_rego_points = false;
            rego_points_are_valid = true;
            try
            {
                // Unlike the other methods here, this reads the field entry by indexer rather than
                // GetOrCreate, so the document must already hold info for this field; otherwise
                // the exception is caught and false is returned.
                DocumentKfiField field_alignment_info = document_kfi.Fields[field.Index];
                Rectangle zone_rectangle = Rectangle.FromLTRB(field_alignment_info.ZoneLeft, field_alignment_info.ZoneTop, field_alignment_info.ZoneRight, field_alignment_info.ZoneBottom);
                bool changed = CalculateFieldZonePosition(document_kfi, kfi, field, field.DiscoveryProfiles.FirstOrDefault(), image_file_path, image_page_number, ref zone_rectangle,
                                           apply_template_page_offsets, apply_relative_zone_offsets, apply_omr_border_offset, false, context);
                // Registration point status is skipped for relatively positioned fields, matching
                // the zone calculation, which does not apply page offsets to them.
                if (!field.EnablePositionIsRelativeTo || field.PositionRelativeToZone == 0)
                {
                    KfiTemplatePage found_template_page = kfi.TemplatePageByNumber(field.ZonePageNumber);
                    using_rego_points = found_template_page != null
                                        && found_template_page.TemplateAlignmentType ==
                                        TemplateAlignmentTypes.RegistrationPoints
                                        && found_template_page.UseRegistrationPoints();
                    if (using_rego_points)
                    {
                        rego_points_are_valid = Recognition.PointRecognition.WereRequiredRegistrationPointsFound(
                                document_kfi.Pages.GetOrCreate(image_page_number), found_template_page);
                    }
                }
                // The edges are written back even when the calculation returned false, so callers
                // should check the return value before trusting them.
                GeometryUtil.UnpackRectangle(zone_rectangle, ref left, ref top, ref right, ref bottom);
                return changed;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Returns the template page's horizontal and vertical resolution as width and height, or
        /// an empty size (0 by 0) when no page with that number exists; callers dividing by it must
        /// check for zero.
        /// </summary>
        internal static SizeF GetTemplatePageResolution(Kfi kfi_settings, int template_page_number)
        {
            SizeF resolution = SizeF.Empty;

            if (kfi_settings.TemplatePageExists(template_page_number))
            {
                var template_page_settings = kfi_settings.TemplatePageByNumber(template_page_number);
                resolution.Width = template_page_settings.HorizontalResolution;
                resolution.Height = template_page_settings.VerticalResolution;
            }

            return resolution;
        }

        #endregion Field Zone Handling
    }
}
