/*
 * Static helpers for working with the fields of a Kfi definition and the results a DocumentKfi
 * holds for them. They decide whether a field is typed by an operator, hidden or ignored, and
 * resolve which document page a zone reads from or searches to. They also check values against a
 * legacy mask by turning it into a regex, map source types to index file types and extensions, and
 * rewrite a copied index file so it names the output file. They build custom XML templates whose
 * elements hold field placeholders, and fill such a template for a single grid field row by row.
 * These methods work from their parameters rather than stored state, and most catch exceptions,
 * log them through MireTo.DebugError and return a fallback value instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using PriraTor.Collections.Extensions;
using PriraTor.Environment;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Xml;
using GalmeVik.Common;
using GalmeVik.Data;
using GalmeVik.ProcessingInfo;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.KFI
{
    /// <summary>
    /// Utility functions for Kfi components.
    /// 
    /// This module is for static utility methods relating to Kfi usage around the application.
    /// </summary>
    internal static partial class KfiUtil
    {
        /// <summary>
        /// Returns true if the field can normally be manually entered by an operator.
        /// </summary>
        /// <param name="field">The field.</param>
        internal static bool FieldIsManuallyEntered( KfiField field )
        {
            // Virtual field types can not be entered manually.
            if( field.UseBarcode ||
                field.UseBarcode2 ||
                field.UseBatchHeaderBarcode ||
                field.UseBatchHeaderBarcode2 ||
                field.UseDoc2Barcode ||
                field.UseDoc2Barcode2 )
                return false;

            // Fields filled from the current time or today's date get their value automatically,
            // so they are excluded before recognition type is considered.
            if( field.UseCurrentTime || field.UseTodaysDate )
                return false;

            // If the field uses recognition, and we are a zone field, then it can be manually entered if the
            // "Zone is editable" flag is set.
            if( field.RecognitionType == RecognitionTypes.ZoneOCR
                 || field.RecognitionType == RecognitionTypes.ZoneICR
                 || field.RecognitionType == RecognitionTypes.ZoneOptionMark
                 || field.RecognitionType == RecognitionTypes.ZoneGridConstant
                 || field.RecognitionType == RecognitionTypes.ZoneGrid )
            {
                // For the zone recognition types the result depends only on ZoneCoordinates: the
                // field counts as manually entered when that flag is false, whatever
                // PreviousValueField or HideFieldFromOperator hold.
                return !field.ZoneCoordinates;
            }
            else
            {
                // Don't prompt for the value if it is either the previous field or manually set as hidden.
                return ( (field.PreviousValueField == 0) && (!field.HideFieldFromOperator) );
            }
        }

        /// <summary>
        /// The zone number in the name is one-based, so field_index 0 with extension "png" gives
        /// "zone_1_image.png", or "zone_1_modified_image.png" when user_modified_image is true. A
        /// null extension is passed through NonNull before formatting.
        /// </summary>
        internal static string GenerateFieldImageFileName( int field_index, string file_extension, bool user_modified_image )
        {
            return user_modified_image
                       ? $"zone_{field_index + 1}_modified_image.{file_extension.NonNull()}"
                       : $"zone_{field_index + 1}_image.{file_extension.NonNull()}";
        }

        /// <summary>
        /// The output mask takes priority, and DateMask is only a fallback. A field with
        /// OutputDateMask "dd/mm/yyyy" returns that mask even if DateMask is also set; with both
        /// empty the result is whatever NonNull gives for DateMask.
        /// </summary>
        internal static string GetFieldOutputDateMask( KfiField field )
        {
            if( !string.IsNullOrEmpty( field.OutputDateMask ) )
                return field.OutputDateMask;

            return field.DateMask.NonNull();
        }

        /// <summary>
        /// Creates placeholder settings for the context with AutoSetMissingJob turned off; every
        /// other setting keeps the constructor's default.
        /// </summary>
        internal static ReplacePlaceholderSettings GetSystemOnlyReplaceSettings( AppContext context )
        {
            return new ReplacePlaceholderSettings( context ) { AutoSetMissingJob = false };
        }

        /// <summary>
        /// A way of utilising an output for a Kfi when its not an image file being indexed with an eze script. This may not
        /// only be for route output since its recipe dependent. It may instead relate to a job completion file output system.
        /// </summary>
        internal static KfiOutputSettings KfiOutputSettingsForRoute( Route route, Kfi kfi,
                                                                     string target_root_folder )
        {
            return new KfiOutputSettings { Route = route, Kfi = kfi, RootFolderPath = target_root_folder };
        }

        /// <summary>
        /// Same shape as KfiOutputSettingsForRoute, but fills Job instead of Route, so Route is
        /// left at its default.
        /// </summary>
        internal static KfiOutputSettings KfiOutputSettingsForJob( Job job, Kfi kfi, string current_output_folder )
        {
            return new KfiOutputSettings { Job = job, Kfi = kfi, RootFolderPath = current_output_folder };
        }

        /// <summary>
        /// Either flag alone is enough; the field counts as automated if it moves on to the next
        /// field or submits the document by itself.
        /// </summary>
        internal static bool FieldUsesAutomatedProcessing( KfiField field )
        {
            return field.AutoMoveToNextField || field.AutoSubmitDocument;
        }

        /// <summary>
        /// Both a positive and a negative ZoneSearchToPageNumber count here, since
        /// CalculateZoneSearchToPageNumber treats negatives as counted back from the last page.
        /// Only zero means a single-page search.
        /// </summary>
        internal static bool FieldUsesDiscoveryMultiPageSearch( KfiField field )
        {
            return field.RecognitionType == RecognitionTypes.ZoneTemplateDiscovery && field.ZoneSearchToPageNumber != 0;
        }

        /// <summary>
        /// Every recognition type other than Manual counts, including all the zone types and
        /// template discovery.
        /// </summary>
        internal static bool FieldSupportsGalvelorRecognition( KfiField field )
        {
            return field.RecognitionType != RecognitionTypes.Manual;
        }

        internal static bool FieldIgnoresItself( Kfi kfi, KfiField field, IFieldValueProvider field_values,
                                                 ReplacePlaceholderSettings replace_settings )
        {
            // The IgnoreField action is evaluated with the current field treated as Unprocessed.
            // The result's flag is read directly, without checking the evaluation state as
            // FieldIsHidden does.
            var evaluator = new ProcessActionEvaluator( kfi, field );
            return evaluator.TryEvaluate( FieldProcessActionTypes.IgnoreField,
                                          field_values,
                                          replace_settings,
                                          FieldProcessAs.Unprocessed ).FieldIgnoresIteslf;
        }

        internal static bool FieldIsHidden( Kfi kfi, KfiField field, IFieldValueProvider field_values,
                                            ReplacePlaceholderSettings replace_settings,
                                            FieldProcessAs treat_current_field_as )
        {
            // The static hide flag wins outright, so no action is evaluated for a field the
            // operator never sees.
            if( field.HideFieldFromOperator )
                return true;

            // Only fields that have a HideField action are evaluated. Without one, a field that is
            // not flagged hidden is shown.
            if( FieldHasHideAction( kfi, field ) )
            {
                var evaluator = new ProcessActionEvaluator( kfi, field );
                var evaluation_result = evaluator.TryEvaluate( FieldProcessActionTypes.HideField,
                                                               field_values,
                                                               replace_settings,
                                                               treat_current_field_as );

                // A successful evaluation decides visibility from the action's own result, which
                // can be true or false.
                if( evaluation_result.EvaluationState == ProcessActionEvaluator.EvaluationState.Success )
                    return evaluation_result.ActionResult;
                // Any state other than Success ends with the field forced hidden below. The log
                // text only tells an unresolved field reference apart from every other failure.
                var err_msg = evaluation_result.EvaluationState
                                                            == ProcessActionEvaluator.EvaluationState
                                                                                     .FailureMissingReference
                                  ? "as one or more of its fields are not initialised"
                                  : "due to an evaluation exception";

                MireTo.DebugMessage( $"Forcing field #{field.Index + 1} to be hidden {err_msg}",
                                    MessageSeverity.InfoDetail );
                // Hiding on failure means a field whose hide condition cannot be worked out is not
                // shown to the operator.
                return true;
            }

            return false;
        }

        internal static int GetDocumentPageNumberForField( KfiField field, DocumentKfi document_kfi,
                                                           int document_page_count, bool display_errors,
                                                           out bool error_occurred )
        {
            // Cleared up front so that the early successful returns leave it false. Every path
            // that reaches the end of the method sets it to true.
            error_occurred = false;

            try
            {
                // A relative page only counts when the referenced zone already has a positive page
                // number in the document results.
                var relative_page_found = false;
                var found_relative_page_number = 0;

                if( field.EnablePositionIsRelativeTo && (field.PositionRelativeToZone != 0) )
                {
                    // PositionRelativeToZone is one-based with zero meaning none, so zone 3 is
                    // looked up at index 2.
                    var relative_zone = document_kfi.Fields.GetOrCreate( field.PositionRelativeToZone - 1 );

                    if( relative_zone.ZonePageNumber > 0 )
                    {
                        relative_page_found = true;
                        found_relative_page_number = relative_zone.ZonePageNumber;
                    }
                }

                // The document result for this field, created if missing. A positive
                // ZonePageNumber on it overrides every configured page setting below.
                var current_zone = document_kfi.Fields.GetOrCreate( field.Index );

                // With no move-to page and no relative page, only a page already recorded on the
                // document result can change the page. Otherwise the configured ZonePageNumber is
                // used as it stands.
                if( field.ZoneMoveToPageNumber == 0 && !relative_page_found )
                {
                    if( document_page_count > 0 && current_zone.ZonePageNumber > 0 )
                    {
                        var result_page_number = current_zone.ZonePageNumber;

                        // A recorded page must still exist in this document. With 4 pages a
                        // recorded page 6 fails this check and is logged as an error.
                        if( (result_page_number >= 1) && (result_page_number <= document_page_count) )
                        {
                            MireTo.DebugMessage( $"Moving zone to page {result_page_number}",
                                                MessageSeverity.InfoDetail );
                            return result_page_number;
                        }

                        MireTo.DebugMessage(
                            $"Unable to move zone to page {result_page_number} as it no longer exists in this document",
                            MessageSeverity.InfoNormal );
                        error_occurred = true;
                    }

                    // Reached when there are no pages, when nothing was recorded, or when the
                    // recorded page was out of range. error_occurred is true only in the
                    // out-of-range case.
                    return field.ZonePageNumber;
                }

                // A page count of zero or less skips the move entirely and falls through to the
                // error return with the configured page.
                if( document_page_count > 0 )
                {
                    int move_to_page;

                    // When moving to a specific page, default to moving to the specific page or the relative page, if one was supplied.
                    if( current_zone.ZonePageNumber > 0 )
                    {
                        // Precedence is recorded page, then positive move-to page, then negative
                        // move-to page, then relative page.
                        move_to_page = current_zone.ZonePageNumber;
                    }
                    else if( field.ZoneMoveToPageNumber > 0 )
                    {
                        move_to_page = field.ZoneMoveToPageNumber;
                    }
                    else if( field.ZoneMoveToPageNumber < 0 )
                    {
                        // Negative values count back from the end of the document. With 10 pages,
                        // -1 gives 10 + 1 - 1 = 10 (the last page) and -3 gives 8.
                        move_to_page = document_page_count + 1 + field.ZoneMoveToPageNumber;
                    }
                    else
                    {
                        // Fall back to any relative page which was found and is valid.
                        move_to_page = found_relative_page_number;
                    }

                    // Positive page numbers are from the start of the document
                    if( (move_to_page >= 1) && (move_to_page <= document_page_count) )
                    {
                        // Only a page within 1 to document_page_count is returned. With 10 pages a
                        // move-to of -12 gives -1 and fails here.
                        MireTo.DebugMessage( "Moving zone to page " + move_to_page, MessageSeverity.InfoDetail );
                        return move_to_page;
                    }

                    // A missing page is reported in one of three ways. A field set to be ignored
                    // on a missing page logs only detail, display_errors shows a warning to the
                    // user, and otherwise a warning is only logged.
                    if( field.IgnoreFieldIfPageIsMissing )
                    {
                        MireTo.DebugMessage(
                            "Unable to move to page " + move_to_page + ", Page does not exist. Zone processing skipped",
                            MessageSeverity.InfoDetail );
                    }
                    else if( display_errors )
                    {
                        MireTo.LogWarningAndShowUser( "Unable to move zone to page " + move_to_page +
                                                     " as the page does not exist in this document",
                                                     ApplicationInstance.ApplicationInstanceName,
                                                     MessageSeverity.WarnNormal );
                    }
                    else
                    {
                        MireTo.DebugMessage(
                            "Unable to move zone to page " + move_to_page +
                            " as the page does not exist in this document",
                            MessageSeverity.WarnNormal );
                    }
                }
            }
            catch( Exception ex )
            {
                MireTo.DebugError( ex );
            }

            // Reached on every failed or out-of-range path and after any exception. The caller
            // gets the configured ZonePageNumber with error_occurred set.
            error_occurred = true;
            return field.ZonePageNumber;
        }

        /// <summary>
        /// Validates a mask string.
        /// </summary>
        /// <param name="input_value">String containing the characters to test for a pattern match.</param>
        /// <param name="mask_text">
        /// Mask text to compare input_value against. Format is in accordance with prirator version 3 mask
        /// template as follows;
        /// ? - a charactor from input_value at this position is valid
        /// A - an alphabetic character, a through z, is valid
        /// 9 - a numeric character, 0 through 9, is valid
        /// Z - either an alphabetic or numeric character is valid
        /// </param>
        /// <returns></returns>
        internal static bool ValueMatchesMask( string input_value, string mask_text )
        {
            try
            {
                // The match is case-insensitive, so the [A-Z] classes built for 'A' and 'Z' also
                // accept lowercase letters. Any exception from building or running the regex is
                // logged and treated as no match.
                return Regex.IsMatch( input_value, MaskTextToRegex( mask_text ), RegexOptions.IgnoreCase );
            }
            catch( Exception ex )
            {
                MireTo.DebugError( ex );
                return false;
            }
        }

        /// <summary>
        /// Converts a legacy PriraTor mask to .NET regex.
        /// </summary>
        /// <param name="mask_text">The mask to convert.</param>
        private static string MaskTextToRegex( string mask_text )
        {
            var regex = new StringBuilder();
            // The pattern is anchored at both ends, so the whole value must fit the mask. A value
            // with extra trailing characters does not match.
            regex.Append( '^' );

            // Each mask character becomes one regex piece. For example, mask "A9?-Z" turns into
            // "^[A-Z][0-9].-[0-9A-Z]$", which matches "b4x-7" but not "b4x-7a".
            foreach( var c in mask_text )
            {
                switch( c )
                {
                    case 'A':
                        regex.Append( "[A-Z]" );
                        continue;
                    case '9':
                        regex.Append( "[0-9]" );
                        continue;
                    case 'Z':
                        regex.Append( "[0-9A-Z]" );
                        continue;
                    case '?':
                        regex.Append( "." );
                        continue;
                    // '*' is not in the documented mask letters but matches any run of characters,
                    // including none, so "AB*" accepts "AB" and "AB123".
                    case '*':
                        regex.Append( ".*" );
                        continue;
                    // Escape some characters
                    case '$':
                    case '+':
                    case '.':
                    case '\\':
                    case '^':
                    case '|':
                        regex.Append( '\\' );
                        regex.Append( c );
                        continue;
                }

                // Every other character is copied as it is and matches itself, such as '-' or a
                // space.
                regex.Append( c );
            }

            regex.Append( '$' );

            return regex.ToString();
        }

        /// <summary>
        /// Calculates zone search to page number.
        /// </summary>
        /// <param name="field">Modifiable field.</param>
        /// <param name="zone_page_number">The actual page number for this zone.</param>
        /// <param name="document_page_count">The number of pages in the current document, at the drarivan index (so from 1).</param>
        /// <returns></returns>
        internal static int CalculateZoneSearchToPageNumber( KfiField field, int zone_page_number, int document_page_count )
        {
            // When the field has no search-to page (zero), the result is the zone's own page.
            var result = zone_page_number;

            if( document_page_count > 0 )
            {
                if( field.ZoneSearchToPageNumber > 0 )
                {
                    result = field.ZoneSearchToPageNumber;
                    // Positive search pages past the end are clamped. With 6 pages, a setting of 9
                    // becomes 6.
                    if( result > document_page_count )
                    {
                        MireTo.DebugMessage(
                            "Search page number does not fall into the valid page number range: " + result,
                            MessageSeverity.InfoNormal );
                        result = document_page_count;
                    }
                }

                if( field.ZoneSearchToPageNumber < 0 )
                {
                    // Negative settings count back from the end. With 10 pages, -3 gives 10 + 1 -
                    // 3 = 8, while -12 gives -1, which is clamped to page 1.
                    result = document_page_count + 1 + field.ZoneSearchToPageNumber;
                    if( result <= 0 )
                    {
                        MireTo.DebugMessage(
                            "Search page number does not fall into the valid page number range: " + result,
                            MessageSeverity.InfoNormal );
                        result = 1;
                    }
                }
            }
            else
            {
                MireTo.DebugMessage( "Unable to calculate search to zone page number, document page count is invalid",
                                    MessageSeverity.InfoNormal );
                // Without a usable page count the zone's own page is returned, so the search
                // covers only that page.
                result = zone_page_number;
            }

            MireTo.DebugMessage( "Zone search to page number = " + result, MessageSeverity.InfoDetail );
            return result;
        }

        internal static IndexFileType SourceToIndexFileType( SourceType source_type, Kfi kfi )
        {
            // A Kfi source defers to PrimaryIndexFileType for that Kfi. Each other listed source
            // maps to the index type of the same name, and anything else gives Undefined.
            switch( source_type )
            {
                case SourceType.Kfi:
                    return PrimaryIndexFileType( kfi );
                case SourceType.CSV:
                    return IndexFileType.CSV;
                case SourceType.XML:
                    return IndexFileType.XML;
                case SourceType.XST:
                    return IndexFileType.XST;
                case SourceType.INI:
                    return IndexFileType.INI;
                case SourceType.HPS:
                    return IndexFileType.HPS;
                default:
                    return IndexFileType.Undefined;
            }
        }

        internal static string ExtensionFromSourceType( string file_path,
                                                        SourceType index_source_type,
                                                        Kfi kfi )
        {
            // The source type is resolved to an index file type first, so a Kfi source takes the
            // extension of that Kfi's primary index file type.
            return ExtensionFromIndexType( file_path, SourceToIndexFileType( index_source_type, kfi ) );
        }

        internal static string ExtensionFromIndexType( string file_path, IndexFileType index_file_type )
        {
            switch( index_file_type )
            {
                // CSV and INI both produce a .txt file. XML, XST and HPS use their own names as
                // extensions, and any other type leaves the path unchanged.
                case IndexFileType.CSV:
                    return
                        FileSystemUtil.ReplaceFileExtension( file_path, "txt" ); // Ensure csv (headers only) works
                case IndexFileType.XML:
                    return FileSystemUtil.ReplaceFileExtension( file_path, "xml" );
                case IndexFileType.XST:
                    return FileSystemUtil.ReplaceFileExtension( file_path, "xst" );
                case IndexFileType.INI:
                    return FileSystemUtil.ReplaceFileExtension( file_path, "txt" );
                case IndexFileType.HPS:
                    return FileSystemUtil.ReplaceFileExtension( file_path, "hps" );
                default:
                    return file_path;
            }
        }

        internal static bool FieldSupportsIntegrationBrowse( Kfi kfi, KfiField field )
        {
            // The browse is supported only if an integration id is configured, it is not "(none)"
            // in any letter case, and the field has BrowseViaPlugin set.
            var plugin_name = GetIntegrationIdForKfiFieldBrowse( kfi, field );

            if( !string.IsNullOrEmpty( plugin_name ) && plugin_name.ToLower() != "(none)" && field.BrowseViaPlugin )
                return true;

            return false;
        }

        internal static bool ZeFileRequired( this Kfi kfi, KfiExceptionFiles exception_output )
        {
            // Needs at least one enabled index file, and the exception setting must be exactly
            // ZipAndSendWithIndex.
            return EnabledIndexFiles( kfi ).Any()
                && exception_output == KfiExceptionFiles.ZipAndSendWithIndex;
        }

        internal static bool KfiExceptionRequiresIndexFile( this Kfi kfi, KfiExceptionFiles exception_output )
        {
            // Broader than ZeFileRequired: any exception setting other than NoExceptionProcessing
            // needs an index file, as long as one is enabled.
            return EnabledIndexFiles( kfi ).Any()
                && exception_output != KfiExceptionFiles.NoExceptionProcessing;
        }

        internal static void UpdateAndCopyKfiIndexFile( string index_file_path, string input_file_path, string output_file_path )
        {
            try
            {
                // A missing index file means nothing is written and no error is raised.
                if( File.Exists( index_file_path ) )
                {
                    // The text is read in Encoding.Default, while the output is written in the
                    // encoding detected from the same file below.
                    var index_data = File.ReadAllText( index_file_path, Encoding.Default );

                    var existing_name = Path.GetFileName( input_file_path );

                    // The input file's name is first looked for as it is, ignoring case. If it is
                    // not there, the same base name is tried with .tif and then with .pdf.
                    var index = index_data.IndexOf( existing_name, StringComparison.CurrentCultureIgnoreCase );

                    if( index < 0 )
                    {
                        // For input "scan.jpg" this searches "scan.jpg", then "scan.tif", then
                        // "scan.pdf". If "scan.tif" is found and the output is "out.pdf", the text
                        // gets "out.tif".
                        existing_name = FileSystemUtil.ReplaceFileExtension( existing_name, "tif" );

                        index = index_data.IndexOf( existing_name, StringComparison.CurrentCultureIgnoreCase );

                        if( index < 0 )
                        {
                            existing_name = FileSystemUtil.ReplaceFileExtension( existing_name, "pdf" );

                            index = index_data.IndexOf( existing_name, StringComparison.CurrentCultureIgnoreCase );
                        }
                    }

                    if( index > -1 )
                    {
                        // Only the first match, at the position found, is replaced, and by the
                        // output base name followed by the matched name's extension, so the
                        // extension in the text is kept.
                        index_data = index_data.Replace( existing_name,
                                                         Path.GetFileNameWithoutExtension( output_file_path ) +
                                                         Path.GetExtension( existing_name ),
                                                         StringComparison.CurrentCultureIgnoreCase, 1, index );
                    }

                    // The output keeps the source file's encoding as detected, so the rewritten
                    // index file matches the original's byte format.
                    var encoding = FileUtil.DetectEncoding( index_file_path );

                    // The written file uses the output path with its extension swapped for the
                    // index file's own extension, so it sits beside the output under the same base
                    // name.
                    File.WriteAllText(
                        FileSystemUtil.ReplaceFileExtension( output_file_path, Path.GetExtension( index_file_path ) ),
                        index_data, encoding );
                }
            }
            catch( Exception ex )
            {
                MireTo.DebugError( ex );
            }
        }

        [SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes",
                          Justification =
                              "Since we want to exit gracefully and don't know what exceptions might occur, a general exception handler is required." )]
        internal static CustomXmlNode CustomXmlNodeFromKfi( this Kfi kfi, bool multi_document_output )
        {
            // With multi_document_output the root is "Documents", holding a repeated "Document"
            // child. Otherwise "Document" is the root and is used directly.
            var simple_xml_document = new SimpleXmlDocument { RemoveDefaultNamespace = false };

            if( multi_document_output )
                simple_xml_document.CreateDefaultDocumentNode( "Documents" );
            else
                simple_xml_document.CreateDefaultDocumentNode( "Document" );

            var root_node = CustomXmlNode.CreateFromXmlDocument( simple_xml_document );
            var doc_node = CustomXmlNode.GetDocumentNode( root_node );
            if( multi_document_output )
            {
                // The child is marked at Document process level with the Append action, so the
                // filled template processes this node at document level with that action.
                doc_node = doc_node.AddContainerElement( "Document" );
                doc_node.ProcessLevel = XmlProcessLevel.Document;
                doc_node.Action = CustomXmlActions.Append;
            }

            // The file attribute holds a placeholder, not a value; it is replaced when the
            // template is filled.
            doc_node.AddAttribute( "File", "<<S1>>" );

            // The bool result is not checked here, so a failure while adding fields still returns
            // a template that may have only some of its field elements.
            AddFieldCustomXmlNodes( doc_node, kfi, false );

            return root_node;
        }

        [SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes",
                          Justification =
                              "Since we want to exit gracefully and don't know what exceptions might occur, a general exception handler is required." )]
        internal static CustomXmlNode EwaXmlNodeFromKfi( this Kfi kfi, bool add_ewa_setting_nodes )
        {
            var simple_xml_document = new SimpleXmlDocument { RemoveDefaultNamespace = false };

            // The template is a fixed FileInfo block followed by a MetaData block, which holds one
            // element per non-grid field plus a LineItems block if any grid field exists.
            simple_xml_document.CreateDefaultDocumentNode( "EWA_File" );

            var root_node = CustomXmlNode.CreateFromXmlDocument( simple_xml_document );
            var doc_node = CustomXmlNode.GetDocumentNode( root_node );
            var fileinfo_node = doc_node.AddContainerElement( "FileInfo" );

            // IMPORTANT - File must be <<S1>>. In EWA 1.77 there are issues if the file is located in
            // subfolders
            fileinfo_node.AddElement( "FileName", "<<S1>>" );
            // Date and time come from placeholders with their own format arguments, filled when
            // the template is used.
            fileinfo_node.AddElement( "DateTimeProcessed", "<<S3(yyyy-mm-dd)>> <<S4(hh:mm:ss)>>" );
            fileinfo_node.AddElement( "ProcessedBy", "PriraTor on <<S8>>" );

            AddFieldCustomXmlNodes( doc_node.AddContainerElement( "MetaData" ), kfi, add_ewa_setting_nodes );

            return root_node;
        }

        [SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification =
                "Since we want to exit gracefully and don't know what exceptions might occur, a general exception handler is required." )]
        [SuppressMessage( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity",
            Justification = "Generated XML is complicated." )]
        private static bool AddFieldCustomXmlNodes( CustomXmlNode parent, Kfi kfi,
                                                    bool add_ewa_setting_nodes )
        {
            try
            {
                // Non-grid fields are written in field order as they come. Grid fields are only
                // collected here and handled after the loop.
                var field_count = kfi.Fields.Count;
                var grid_fields = new List<int>( field_count );

                for( var field_index = 0; field_index < field_count; field_index++ )
                {
                    var field = kfi.Fields[field_index];

                    if( field.IsGrid )
                    {
                        grid_fields.Add( field_index );
                    }
                    else
                    {
                        // Element names are field names passed through CleanNodeName with "_", and
                        // values are one-based field placeholders, so the field at index 2 gets
                        // "<<F3>>".
                        var node = parent.AddElement( SimpleXmlNode.CleanNodeName( field.Name.NonNull(), "_" ),
                                                      $"<<F{field_index + 1}>>" );

                        if( add_ewa_setting_nodes )
                        {
                            node.AddElement( "Mandatory", field.IsMandatory ? "True" : "False" );
                            // The type is chosen in order: numeric first, then date, then the
                            // rest; a field flagged both numeric and date is reported as Numeric.
                            node.AddElement( "Type",
                                             field.IsNumeric
                                                 ? "Numeric"
                                                 : field.IsDate
                                                     ? "Date"
                                                     : field.IsGrid
                                                         ? "Grid"
                                                         : "AlphaNumeric" );

                            // IndexCase values 1 to 4 map to Upper, Lower, Title and Sentence.
                            // Zero, negative or any other value is written as None.
                            switch( field.IndexCase )
                            {
                                case 1:
                                    node.AddElement( "Case", "Upper" );
                                    break;
                                case 2:
                                    node.AddElement( "Case", "Lower" );
                                    break;
                                case 3:
                                    node.AddElement( "Case", "Title" );
                                    break;
                                case 4:
                                    node.AddElement( "Case", "Sentence" );
                                    break;
                                default:
                                    node.AddElement( "Case", "None" );
                                    break;
                            }

                            node.AddElement( "MinLength", field.MinLength.ToString() );
                            node.AddElement( "MaxLength", field.MaxLength.ToString() );
                            node.AddElement( "RangeFrom", field.RangeFrom );
                            node.AddElement( "RangeTo", field.RangeTo );

                            // For date fields the output mask wins over the date mask, matching
                            // GetFieldOutputDateMask. Non-date fields, and date fields with both
                            // masks empty, use Format.
                            var output_format = field.IsDate && !string.IsNullOrEmpty( field.OutputDateMask )
                                                ? field.OutputDateMask
                                                : field.IsDate && !string.IsNullOrEmpty( field.DateMask )
                                                    ? field.DateMask
                                                    : field.Format;

                            node.AddElement( "Format", output_format );
                        }
                    }
                }

                // Set up grid line item nodes from the first grid field
                if( grid_fields.Count > 0 )
                {
                    // Only the first grid field in field order shapes the LineItems block; any
                    // further grid fields add nothing.
                    var field = kfi.Fields[grid_fields[0]];
                    GridOutputDocument output_document = null;

                    if( field.GridOutputDocuments.Count > 0 )
                    {
                        // The default output map index is clamped into the list. With 3 output
                        // documents, a value of 5 picks index 2 and -1 picks index 0.
                        var index = Math.Min(Math.Max(0, field.GridDefaultPromptOutputMap), field.GridOutputDocuments.Count - 1);
                        output_document = field.GridOutputDocuments[index];
                    }

                    // The LineItems block is added even when the grid field has no output
                    // documents. It then has only the input document placeholder and an empty
                    // LineItem.
                    var grid_node = parent.AddContainerElement("LineItems");
                    grid_node.ProcessLevel = XmlProcessLevel.Item;

                    grid_node.AddElement("InputDocument", "<<GridInputDoc>>");
                    var item_node = grid_node.AddContainerElement("LineItem");

                    item_node.ProcessLevel = XmlProcessLevel.Item;
                    item_node.Action = CustomXmlActions.Append;
                    // Each line item carries a row placeholder, and its columns become elements
                    // named from the chosen output document with one-based placeholders, the first
                    // column as "<<GO1>>".
                    item_node.AddAttribute("Row", "<<GL>>");

                    if (output_document != null)
                    {
                        for (var i = 0; i < output_document.Columns.Count; i++)
                            item_node.AddElement(SimpleXmlNode.CleanNodeName(output_document.Columns[i].Name.NonNull(), "_"),
                                $"<<GO{i + 1}>>");
                    }
                }

                // The bool tells callers whether all fields were added. An exception partway
                // leaves earlier elements in place and returns false.
                return true;
            }
            catch( Exception ex )
            {
                MireTo.DebugError( ex );
                return false;
            }
        }


        /// <summary>
        /// Create an Xml output file from DocumentKfi field specified.  Supports Grid fields.  This can be used for local
        /// field level integration by external Applications.
        /// </summary>
        /// <param name="target_path">Xml ouput path</param>
        /// <param name="field_index">field number to process to Xml output file</param>
        /// <param name="current_kfi">current KFI definition</param>
        /// <param name="replace_settings">options for field placeholder replacements</param>
        /// <param name="document_kfi">document KFI results</param>
        /// <returns>Completed sucessfully</returns>
        [SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes",
                          Justification =
                              "Since we want to exit gracefully and don't know what exceptions might occur, a general exception handler is required." )]
        internal static bool GenerateKfiFieldCustomXml( string target_path, int field_index, Kfi current_kfi,
                                                        ReplacePlaceholderSettings replace_settings,
                                                        DocumentKfi document_kfi )
        {
            try
            {
                var field = current_kfi.Fields[field_index];
                CustomXmlNode xml_node;
                // Both documents come from the primary grid table of this field's result. Any
                // missing link in the chain gives null, and a non-grid field is handled as such.
                var grid_input_doc = document_kfi.Fields[field_index].GridResult?.GridTables?.Primary?.InputDocument;
                var grid_sheet = document_kfi.Fields[field_index].GridResult?.GridTables?.Primary?.OutputDocument;

                // If not grid field use the defualt node
                if( grid_sheet == null )
                {
                    // Without an output document the generic single-document template is used, and
                    // the input document, which may be null, is passed on for line items.
                    xml_node = CustomXmlNodeFromKfi( current_kfi, false );
                    AppendTemporaryCustomLineItemsNodes( xml_node, grid_input_doc );
                }
                else
                {
                    // otherwise use the Grid node. If there is a problem, this can be configured in the worksheet

                    var field_xml_format = grid_sheet.XmlOutputFormat.NonNull().ReplaceNullsWithEmpty().ToList();

                    // A grid output document with no XML format configured stops generation; a
                    // warning names the one-based output document and field.
                    if( !field_xml_format.Any() )
                    {
                        var index = current_kfi.Fields[field_index].GridOutputDocuments.IndexOf( grid_sheet );
                        MireTo.DebugMessage(
                                           $"Custom XML format has not been setup for Output Document {index + 1} '{grid_sheet.Name}' on Field {field.Index + 1} '{field.Name}'",
                                           MessageSeverity.WarnNormal );
                        return false;
                    }

                    // A format that does not unpack to a node also stops generation, with a
                    // similar warning, before any file is written.
                    xml_node = CustomXmlNode.Unpack( field_xml_format );
                    if( xml_node == null )
                    {
                        var index = current_kfi.Fields[field_index].GridOutputDocuments.IndexOf( grid_sheet );
                        MireTo.DebugMessage(
                                           $"Custom XML format failed to unpack for Output Document {index + 1} '{grid_sheet.Name}' on Field {field.Index + 1} '{field.Name}'",
                                           MessageSeverity.WarnNormal );
                        return false;
                    }
                }

                // Whichever template was chosen, the values come from this one field's grid data
                // in document_kfi.
                var grid_kfi_replacer = new GridFieldPlaceholderReplacer();

                grid_kfi_replacer.LoadGridField( document_kfi, field_index );

                var doc = CustomXmlNode.GetXmlDocument( xml_node, target_path, grid_kfi_replacer, replace_settings );

                // Document-level nodes are filled once. Item-level nodes are then filled once per
                // grid row, so a grid with 3 rows runs the item update 3 times.
                CustomXmlNode.UpdateCustomXmlDocument( xml_node, doc, XmlProcessLevel.Document, grid_kfi_replacer, replace_settings );

                for( var row_index = 0; row_index < grid_kfi_replacer.GridRowCount; row_index++ )
                {
                    // The replacer must be set to the row before each item update, because the
                    // item placeholders are resolved against the current GridRow.
                    grid_kfi_replacer.GridRow = row_index;
                    // Update the grid nodes
                    CustomXmlNode.UpdateCustomXmlDocument( xml_node, doc, XmlProcessLevel.Item, grid_kfi_replacer,
                        replace_settings );
                }

                // The file is saved only after every row has been applied, so an exception partway
                // writes no file and returns false.
                doc.Save( target_path, true );
                return true;
            }
            catch( Exception ex )
            {
                MireTo.DebugError( ex );
            }

            return false;
        }

        /// <summary>
        /// Update extras_folder/extras_base_name to reflect the folder and base name for [Extra.Suffix] nodes.
        /// </summary>
        /// <param name="index_files">The list of index files to examine.</param>
        /// <param name="paths">The corresponding output paths for each index file.</param>
        /// <param name="document_path">The path to the document being indexed.</param>
        /// <param name="extras_folder">The folder to use for extra processing.</param>
        /// <param name="extras_base_name">The basename (without extension) to use for extra processing</param>
        /// <returns>True on success.</returns>
        [SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes",
                          Justification =
                              "Since we want to exit gracefully and don't know what exceptions might occur, a general exception handler is required." )]
        internal static bool GetKfiExtrasPath( IList<KfiIndexFile> index_files, IList<string> paths,
                                               string document_path, out string extras_folder,
                                               out string extras_base_name )
        {
            try
            {
                // The first non-empty output path decides, and paths is expected to run parallel
                // to index_files. For paths {"", "C:\out\a.xml"}, index 1 is checked in
                // index_files.
                var document_index_file_index = paths.ToList().FindIndex( delegate( string path ) { return !string.IsNullOrEmpty( path ); } );

                string determining_path;

                // A combined-output index file is shared across documents, so its path is not used
                // and the document's own path is used instead. The same happens when every path is
                // empty.
                if( document_index_file_index > -1 && !index_files[document_index_file_index].CombinedOutput )
                    determining_path = paths[document_index_file_index];
                else
                    determining_path = document_path;

                // For "C:\out\a.xml" the folder is "C:\out" and the base name is "a".
                extras_folder = Path.GetDirectoryName( determining_path );
                extras_base_name = Path.GetFileNameWithoutExtension( determining_path );
                return true;
            }
            catch( Exception ex )
            {
                MireTo.DebugError( ex );
                extras_folder = "";
                extras_base_name = "";
                // Both outputs are set to empty strings on failure, so callers get defined values
                // along with false.
                return false;
            }
        }

       internal static string GetDateFieldOutputValue( string field_value, KfiField kfi_field )
        {
            try
            {
                // Without any output mask the value is returned unchanged. An empty value is also
                // returned as it is, even with a mask.
                if( !string.IsNullOrEmpty( GetFieldOutputDateMask( kfi_field ) ) )
                {
                    if( !string.IsNullOrEmpty( field_value ) )
                    {
                        // Fields whose Format equals the variable date name are parsed with
                        // DateMask when one is set. If that fails, or there is no DateMask, the
                        // value is parsed as a date of unknown format.
                        if( string.Equals( kfi_field.Format, ApplicationConstants.VARIABLE_DATE_NAME, StringComparison.InvariantCultureIgnoreCase ) )
                        {
                            var valid_date = false;
                            DateTime field_date;

                            if( !string.IsNullOrEmpty( kfi_field.DateMask ) )
                            {
                                if( DateUtil.DateFromFormat( field_value, kfi_field.DateMask, out var date ) )
                                {
                                    valid_date = true;
                                    field_date = date;
                                }
                                else
                                    field_date = DateUtil.ConvertDateUnknownFormat( field_value, out valid_date );
                            }
                            else
                                field_date = DateUtil.ConvertDateUnknownFormat( field_value, out valid_date );

                            if( valid_date )
                            {
                                // The parsed date is written out with the output mask after
                                // DateFormatToNative converts it. Both branches use
                                // GetFieldOutputDateMask, so OutputDateMask wins over DateMask.
                                field_value = field_date.ToString( DateUtil.DateFormatToNative( GetFieldOutputDateMask( kfi_field ) ) );
                            }
                            else
                            {
                                MireTo.DebugMessage( "Variable Date: '" + field_value + "' is not valid and thus can not be extracted for output", MessageSeverity.WarnNormal );
                                // A date that cannot be parsed becomes an empty string rather than
                                // the raw text, so output never carries an unparsed date.
                                field_value = "";
                            }
                        }
                        else
                        {
                            // Other fields are parsed using Format itself as the date format, so a
                            // Format that is not a date pattern leaves the value empty.
                            if( DateUtil.DateFromFormat( field_value, kfi_field.Format, out var date ) )
                            {
                                field_value = date.ToString( DateUtil.DateFormatToNative( GetFieldOutputDateMask( kfi_field ) ) );
                            }
                            else
                            {
                                MireTo.DebugMessage( "Date: '" + field_value + "' is not valid and thus can not be extracted for output", MessageSeverity.WarnNormal );
                                field_value = "";
                            }
                        }
                    }
                }

                return field_value;
            }
            catch( Exception ex )
            {
                MireTo.DebugError( ex );
                // Any exception also gives an empty string, the same as an invalid date.
                return "";
            }
        }
    }
}
