/*
 * Finds and ranks header rows among OCR words, decides which words count as significant, and
 * carries the state used when matching header words to the columns of a grid input document. It
 * also fills grid placeholders in text and runs ODBC queries on either a shared lookups connection
 * or one it opens and disposes itself. PerformGridRecognition drives the whole grid: it builds a
 * GridDocument, skips start and end pages, processes pages while each one auto-validates, then
 * validates the whole document. Depending on the outcome it auto-accepts the grid, records an
 * exception message, or shows the grid processing form.
 */
using PriraTor.LineItems.Infrastructure;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings;
using PriraTor.Settings.Serialisers;
using GalmeVik;
using GalmeVik.Common;
using GalmeVik.Data;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using GalmeVik.Settings;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.XPath;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.LineItems
{
    static partial class LineItemsUtil
    {
		/// <summary>
		/// Groups the candidate header words into rows and the rows into separate header groups,
		/// then returns those groups in order of preference. header_candidates holds indexes into
		/// words_to_search. With no candidates the result is one header with no rows. With one
		/// candidate it is one header holding a single one-word row.
		/// </summary>
		static List<GridHeaderResult> DiscoverHeaders( RecognitionWord[] words_to_search, bool grid_zone_specified, int[] header_candidates )
		{
			var row0_words = new GridHeaderResult();

			if ( header_candidates.Length == 0 )
				return new List<GridHeaderResult>()
				{
					row0_words
				};

			// Row 0 is first seeded with the first candidate word alone, which is the result
			// returned when there is just one candidate.
			row0_words.Rows.Add( new GridRowResult( new List<RecognitionWord>()
				{
					words_to_search[header_candidates[0]]
				} ) );
			if( header_candidates.Length == 1 )
				return new List<GridHeaderResult>( )
				{
					row0_words
				};

			var row_results = GridRowResult.RowsFromWords( header_candidates.Select( word_index => words_to_search[word_index] ) );
			// The full first row replaces the one-word seed in place, so row0_words stays at index
			// 0 of the result.
			row0_words.Rows[0] = row_results[0];

			List<GridHeaderResult> header_result_grid = new List<GridHeaderResult>( )
			{
				row0_words
			};

			MireTo.DebugMessage( $"Row {header_result_grid.Last().Rows.Count} appended to group {header_result_grid.Count} with words '{string.Join( "','", row_results[0].Words.Select( w => w.Text ) )}'" );

			GridRowResult prev_row_result = row_results[0];
			foreach ( GridRowResult row_result in row_results.Skip( 1 ) )
			{
				Rectangle row_result_bounds = row_result.ConfidentBounds;

				// A new group starts when the gap exceeds one row height. Example: previous bottom
				// 100, row height 20, top 130 gives 120 < 130, so a new group starts; top 115
				// gives 120 < 115 false, so the row joins the current group.
				if ( prev_row_result.ConfidentBounds.Bottom + row_result_bounds.Height < row_result_bounds.Top )
				{
					// This row is more than one row below the previous row => new header should be started
					header_result_grid.Add( new GridHeaderResult( ) );
				}
				header_result_grid.Last().Rows.Add( row_result );

				MireTo.DebugMessage( $"Row {header_result_grid.Last().Rows.Count} appended to group {header_result_grid.Count} with words '{string.Join( "','", row_result.Words.Select( w => w.Text ) )}'" );
				prev_row_result = row_result;
			}
			
			if ( grid_zone_specified )
			{
				// User has defined box
				MireTo.DebugMessage( $"Selecting the topmost group from {header_result_grid.Count} possible headers for a user defined grid", MessageSeverity.InfoDetail );
				// With a user-defined zone no ranking is done and only the first group formed is
				// returned.
				return header_result_grid.Take(1).ToList();
			}
			else
			{
				// Ranking keys, in order: more distinct word texts, then more upper-case letters
				// across all words, then a smaller greatest word Top. Example: a group with texts
				// Qty, Price, Qty has 2 distinct texts, so it ranks below one with 3.
				return header_result_grid
						.OrderByDescending( header => (from word in header.Words select word.Text).Distinct( ).Count( ) )
						.ThenByDescending( header => header.Words.Sum( w =>
						{
							return w.Text.Count( c => Char.IsUpper( c ) ); // Prefer Caps
						} ) )
						.ThenBy( header => header.Words.Max( w => w.Top ) ) // Prefer higher up the page
						.ToList( );
			}
		}

		private static bool ContainsHeaderKeywords( string text_value, Regex reg_ex )
		{
			// Null or empty text is rejected before the regex is run.
			if ( string.IsNullOrEmpty( text_value ) )
				return false;

			return reg_ex.IsMatch( text_value );
		}

		internal static bool WordIsSignificant( RecognitionWord ocr_word )
		{
			// A word counts when it has text and either its text passes TextIsSignificant or its
			// OCR confidence is above 10. Example: "a" with confidence 5 fails, while "5," with
			// confidence 50 passes on confidence alone.
			return( ocr_word.Text != null && ( TextIsSignificant( ocr_word.Text ) || ocr_word.Confidence > 10 ) );
		}

		private static bool TextIsSignificant( string text )
		{
			// Two-character text that contains a period or comma, such as "5." or ",1", is
			// rejected; single characters fail the length test below.
			if( text.Length == 2 && Regex.IsMatch( text, "[.,]" ) )
				return( false );

			return( text.Length > 1 );
		}

		/// <summary>
		/// Candidate pairing of a grid input document with header words, with its confidence and
		/// how many top and bottom rows were skipped (both default to 0).
		/// </summary>
		private class InputDocumentMatch
		{
			public InputDocumentMatch( GridInputDocument document, decimal confidence, List<HeaderWordMatch> word_map, List<ExpectedWordMatch> expected_words, int top_rows_skipped = 0, int bottom_rows_skipped = 0 )
			{
				Document = document;
				Confidence = confidence;
				WordMap = word_map;
				ExpectedWords = expected_words;

				TopRowsSkipped = top_rows_skipped;
				BottomRowsSkipped = bottom_rows_skipped;
			}

			public GridInputDocument Document
			{
				get; set;
			}

			public decimal Confidence
			{
				get; set;
			}

			public List<HeaderWordMatch> WordMap
			{
				get;
				set;
			}

			public List<ExpectedWordMatch> ExpectedWords
			{
				get;
				set;
			}

			public int TopRowsSkipped
			{
				get;
				set;
			}

			public int BottomRowsSkipped
			{
				get;
				set;
			}
		}

	    private class HeaderWordMatch
		{
			/// <summary>
			/// Starts unmatched: MatchColumn and MatchWordIndex are -1, confidence is 0 and there
			/// is no alternate text.
			/// </summary>
			public HeaderWordMatch( RecognitionWord word, int column, int row, int sub_index )
			{
				Word = word;
				Position = new TableCellPosition( new TableColumnIndex( column ), new TableRowIndex( row )); 
				PositionSubIndex = sub_index;
				MatchColumn = -1;
				MatchWordIndex = -1;
				AlternateText = null;
				Confidence = 0M;
				IgnoreMatchColumn = new List<int>();
			}

			/// <summary>
			/// Adds the current MatchColumn to IgnoreMatchColumn before resetting, so the list
			/// keeps every column this word has been released from.
			/// </summary>
			public void Unmatch()
			{
				IgnoreMatchColumn.Add( MatchColumn );
				AlternateText = null;
				MatchColumn = -1;
				MatchWordIndex = -1;
				Confidence = 0M;
			}

			public RecognitionWord Word
			{
				get; set;
			}

			public TableCellPosition Position
			{
				get; set;
			}

			public int PositionSubIndex
			{
				get; set;
			}

			public int MatchColumn
			{
				get;
				set;
			}

			public int MatchWordIndex
			{
				get;
				set;
			}

			public string AlternateText
			{
				get;
				set;
			}

			public decimal Confidence
			{
				get;
				set;
			}

		    public List<int> IgnoreMatchColumn
		    {
			    get; set;
		    }

			public string Text
			{
				get
				{
					// AlternateText, when set, overrides the OCR text; Unmatch clears it back to
					// the OCR text.
					return( AlternateText == null ? Word.Text : AlternateText );
				}
			}
		}

		/// <summary>
		/// Unmatched sentinel; HeaderWordMatch uses the same value, -1, for its match column and
		/// word index.
		/// </summary>
		private const int NO_MATCH = -1;

		private class ExpectedWordMatch
		{
			/// <summary>
			/// One word of an expected column name and the column and word index where it was
			/// matched.
			/// </summary>
			public ExpectedWordMatch( string text, int match_column, int match_word_index )
			{
				Text = text;
				MatchColumn = match_column;
				MatchWordIndex = match_word_index;
			}

			public string Text
			{
				get; set;
			}

			// Empty words (from repeated spaces in a column name) have no place to match.
			public bool IgnoreMatchLocation
			{
				get { return( string.IsNullOrWhiteSpace( Text ) ); }
			}

			public int MatchColumn
			{
				get;
				set;
			}

			public int MatchWordIndex
			{
				get;
				set;
			}
		}

		private partial class WordConfidence
		{
			public decimal Confidence
			{
				get;
				set;
			}

			public string Text
			{
				get;
				set;
			}

			public WordConfidence(decimal confidence, string text)
			{
				Confidence = confidence;
				Text = text;
			}
		}

		/// <summary>
		/// Copies the OCR word's left, top, width and height into a Rectangle.
		/// </summary>
		internal static Rectangle OcrWordDimensions( RecognitionWord ocr_word )
		{
			return( new Rectangle( ocr_word.Left, ocr_word.Top, ocr_word.Width, ocr_word.Height ) );
		}

		/// <summary>
		/// Writes the grid to the debug log at ErrorSevere severity, one line per row. Example: a
		/// row with cells A and B is logged as "| A | B |".
		/// </summary>
		internal static void DebugGrid( GridRecognitionResults grid )
		{
			if( grid.RowCount == 0 || grid.ColumnCount == 0 )
			{
				MireTo.DebugMessage( "[(empty grid)]", MessageSeverity.ErrorSevere );
			}
			else
			{
				for( int i = 0 ; i < grid.RowCount ; i++ )
				{
					string row = "| ";
					for( int j = 0 ; j < grid.ColumnCount ; j++ )
					{
						row += grid[ new OcrCellPosition( new OcrColumnIndex(j), new OcrRowIndex(i)) ].Text + " | ";
					}
					MireTo.DebugMessage( row.Trim(), MessageSeverity.ErrorSevere );
				}
			}
		}

		/// <summary>
		/// Replaces GI&lt;n&gt; (input column), GO&lt;n&gt; (output column) and GL (line number)
		/// placeholders in text. Placeholder numbers are 1-based. A number outside the list gives
		/// an empty value that still replaces the placeholder. Other placeholder names are left in
		/// the text unchanged.
		/// </summary>
		internal static string ReplaceGridPlaceholders( string text, List<string> input_column_values, List<string> output_column_values, int line_number, ReplacePlaceholderSettings replace_settings )
		{
			if( text.Contains( "<<" ) )
			{
				List<string> placeholders = KfiPlaceholders.ExtractPlaceholderNames( text, KfiPlaceholders.GridPlaceholderRegex ).ToList();

				foreach( string placeholder in placeholders )
				{
					// Strips the leading << and trailing >> and removes every space, so "<< GI 2
					// >>" becomes "GI2".
					string placeholder_name = Regex.Replace( placeholder, @"^<<| |>>$", "" );

					string placeholder_value = "";
					bool found_placeholder = false;

					if ( placeholder_name.StartsWith( "=" ) )
					{
						found_placeholder = true;
						placeholder_name = placeholder_name.Substring( 1 );

						// Formula tokens are rewrapped so the recursive call can replace them.
						// Example: "=GI1*GL" becomes "<<GI1>>*<<GL>>" and is returned as "<<=" +
						// the replaced formula + ">>".
						placeholder_name = Regex.Replace(placeholder_name, @"G[IO][a-z0-9_]+|GL", "<<$&>>", RegexOptions.IgnoreCase);
						// The clone keeps the caller's settings unchanged while the formula's
						// fields are forced numeric, so empty values inside it become 0.
						ReplacePlaceholderSettings formula_settings = replace_settings.Clone();
						formula_settings.TreatFieldsAsNumeric = true;

						placeholder_value = "<<=" + ReplaceGridPlaceholders( placeholder_name, input_column_values, output_column_values, line_number, formula_settings ) + ">>";						
					}
					else
					{
						// Only the letters, upper-cased, decide the type, and only the digits give
						// the number, wherever they appear; "gi12" yields "GI" and "12".
						var type_name = Regex.Replace(placeholder_name, @"[^a-z]", "", RegexOptions.IgnoreCase).ToUpper();
					
						var type_index = Regex.Replace(placeholder_name, @"[^0-9]", "");
						int column_index = -1;
					
						if ( !String.IsNullOrEmpty( type_index ) )
						{
							// Converts the 1-based number to an index: GI1 reads index 0. Without
							// digits the index stays -1 and fails the range checks.
							column_index += int.Parse( type_index );
						}

						switch(type_name)
						{
							case "GI":
								if ( column_index >= 0 && column_index < input_column_values.Count )
								{
									placeholder_value = input_column_values[column_index].NonNull();
								}
								found_placeholder = true;
								break;

							case "GO":
								if ( column_index >= 0 && column_index < output_column_values.Count )
								{
									placeholder_value = output_column_values[column_index].NonNull();
								}
								found_placeholder = true;
								break;

							case "GL":
								placeholder_value = line_number.ToString();
								found_placeholder = true;
								break;
						}

						// Doubling quotes, as in SQL string literals, turns O'Neil into O''Neil.
						// Formula placeholders are escaped inside the recursive call instead.
						if ( found_placeholder && replace_settings.EscapeSingleQuotes )
						{
							placeholder_value = placeholder_value.Replace( "'", "''" );
						}
					}

					if ( found_placeholder )
					{
						// In numeric mode an empty value becomes "0". For example, GO5 with only
						// three output columns gives 0 inside a formula.
						if ( replace_settings.TreatFieldsAsNumeric && placeholder_value == "" )
						{
							placeholder_value = "0";
						}
						// Replaces every occurrence of this exact placeholder text, ignoring case.
						text = text.Replace( placeholder, placeholder_value, StringComparison.InvariantCultureIgnoreCase );
 					}
				}
			}
			return( text );
		}

		/// <summary>
		/// Fills GT&lt;n&gt; placeholders with column_total, but only where the 1-based n equals
		/// column_index + 1. Other GT placeholders become empty, or "0" in numeric mode. Example:
		/// with column_index 1, "&lt;&lt;GT2&gt;&gt;" takes the total and "&lt;&lt;GT1&gt;&gt;"
		/// becomes empty.
		/// </summary>
		internal static string ReplaceGridTotalPlaceholder( string text, string column_total, int column_index, bool escape_single_quotes, bool treat_fields_as_numeric = false )
		{
			if( text.Contains( "<<" ) )
			{
				List<string> placeholders = KfiPlaceholders.ExtractPlaceholderNames( text, KfiPlaceholders.GridPlaceholderRegex ).ToList();

				foreach( string placeholder in placeholders )
				{
					string placeholder_name = Regex.Replace( placeholder, @"^<<| |>>$", "" );

					string placeholder_value = "";
					bool found_placeholder = false;

					if ( placeholder_name.StartsWith( "=" ) )
					{
						found_placeholder = true;
						placeholder_name = placeholder_name.Substring( 1 );

						// Only GT tokens inside a formula are wrapped, and the recursion always
						// runs in numeric mode.
						placeholder_name = Regex.Replace(placeholder_name, @"GT[a-z0-9_]+", "<<$&>>", RegexOptions.IgnoreCase);
					
						placeholder_value = "<<=" + ReplaceGridTotalPlaceholder( placeholder_name, column_total, column_index, escape_single_quotes, true ) + ">>";
					}
					else
					{
						var type_name = Regex.Replace(placeholder_name, @"[^a-z]", "", RegexOptions.IgnoreCase).ToUpper();
					
						var type_index = Regex.Replace(placeholder_name, @"[^0-9]", "");
						int column_index_check = -1;
					
						if ( !String.IsNullOrEmpty( type_index ) )
						{
							column_index_check += int.Parse( type_index );
						}

						if ( type_name == "GT" )
						{
							if ( column_index_check == column_index )
							{
								placeholder_value = column_total.NonNull();
							}
							found_placeholder = true;
						}

						if ( found_placeholder && escape_single_quotes )
						{
							placeholder_value = placeholder_value.Replace( "'", "''" );
						}
					}

					if ( found_placeholder )
					{
						if ( treat_fields_as_numeric && placeholder_value == "" )
						{
							placeholder_value = "0";
						}
						text = text.Replace( placeholder, placeholder_value, StringComparison.InvariantCultureIgnoreCase );
 					}
				}
			}
			return( text );
		}

		internal static bool QueryOdbcCellValue( GridOutputColumn output_column, string sql_statement, Lookups lookups_cache, out List<CellListItem> list_items )
		{
			// Queries the output column's own DSN or the shared lookups connection, asking for
			// value and display pairs.
			return( QueryOdbcOutputValue( output_column.UseLookups, output_column.OdbcDSN, output_column.OdbcUser, output_column.OdbcPassword, sql_statement, lookups_cache, collect_output_values: true, out list_items ) );
		}

		internal static string[] QueryOdbcValidationValue( GridOutputColumn output_column, string sql_statement, Lookups lookups_cache )
		{
			// The check for an ODBC validation type is passed as use_lookups. An ODBC type
			// therefore uses the shared lookups connection, and any other type opens a connection
			// from the validation DSN.
			return( QueryOdbcValue( output_column.ValueValidationType == ColumnValidationTypes.ODBC, output_column.ValidationDSN, output_column.ValidationUser, output_column.ValidationPassword, sql_statement, lookups_cache ) );
		}

		internal static string[] QueryOdbcTotalValue( GridOutputColumn output_column, string sql_statement, Lookups lookups_cache )
		{

			return( QueryOdbcValue( output_column.TotalValidationType == ColumnValidationTypes.ODBC, output_column.ValidationDSN, output_column.ValidationUser, output_column.ValidationPassword, sql_statement, lookups_cache ) );
		}

		/// <summary>
		/// Runs sql_statement and converts the rows into CellListItems. A null table still counts
		/// as success, with an empty list. The result is false when no connection is available or
		/// any exception is caught and logged, so callers should check the return value before
		/// reading list_items.
		/// </summary>
		private static bool QueryOdbcOutputValue( bool use_lookups, string dsn, string user, string password, string sql_statement, Lookups lookups_cache, bool collect_output_values, out List<CellListItem> list_items )
		{
			list_items = null;
			DbConnection conn = null;

			try
			{
				if( use_lookups )
				{
					lookups_cache.Load();
					// The shared connection belongs to the lookups cache and is not disposed in
					// finally.
					conn = lookups_cache.SharedConnection;
				}
				else
				{
					string errorMessage;
					conn = DatabaseFunctions.OpenOdbcConnection( dsn, user, password, 100, out errorMessage );
				}

				if( conn == null )
				{
					MireTo.DebugMessage( "Skipping ODBC query - no connection available", MessageSeverity.WarnNormal );
					return false;
				}

			    MireTo.DebugMessage( "statement: " + sql_statement );
				using( var table = DatabaseFunctions.ExecuteQuery( conn, sql_statement, true ).DataTable)
				{
					if( table != null )
					{
						list_items = new List<CellListItem>( table.Rows.Count );	

						// Pair items need at least two result columns. A one-column result gives
						// single-value items even when pairs were requested.
						collect_output_values = collect_output_values && table.Columns.Count > 1;

						if( table.Rows.Count > 0 )
						{
							for( int i = 0 ; i < table.Rows.Count ; i++ )
							{
								if( collect_output_values )
								{
									list_items.Add( new CellListItem( table.Rows[ i ][ 0 ].ObjectToNonNullString(), table.Rows[ i ][ 1 ].ObjectToNonNullString() ) );
								}
								else
								{
									list_items.Add( new CellListItem( table.Rows[ i ][ 0 ].ObjectToNonNullString() ) );
								}
							}
						}
					}
					else
					{
						list_items = new List<CellListItem>( 0 );

					}
					return( true );
				}
			}
			catch( Exception ex )
			{
				MireTo.DebugError( ex );
			}
			finally
			{
				// Only a connection opened by this method is disposed.
				if( conn != null && !use_lookups )
				{
					conn.Dispose();
					conn = null;
				}
			}

			return( false );
		}

		/// <summary>
		/// Runs sql_statement and copies the whole result into grid query results. The first row
		/// holds the column names, with null names becoming "", and each data row follows as
		/// strings. It returns false when there is no connection, no table, or a caught exception.
		/// </summary>
		private static bool QueryOdbcGrid( bool use_lookups, string dsn, string user, string password, string sql_statement, Lookups lookups_cache, out GridDocument.GridQueryResults grid_query_results )
		{
			grid_query_results = null;
			DbConnection conn = null;
			try
			{
				if( use_lookups )
				{
					lookups_cache.Load();
					conn = lookups_cache.SharedConnection;
				}
				else
				{
					string errorMessage;
					conn = DatabaseFunctions.OpenOdbcConnection(dsn, user, password, 100, out errorMessage);
				}

				if( conn == null )
				{
					MireTo.DebugMessage( "Skipping ODBC query - no connection available", MessageSeverity.WarnNormal );
					return false;
				}

				MireTo.DebugMessage( "statement: " + sql_statement );
				using( DataTable table = DatabaseFunctions.ExecuteQuery(conn, sql_statement, false, -1).DataTable)
				{
					if( table != null )
					{
						grid_query_results = new GridDocument.GridQueryResults( );
						grid_query_results.Cells.AddRow( table.Columns.Cast<DataColumn>( ).Select( c => c.ColumnName ?? "" ) );
						grid_query_results.Cells.AddRows( table.Rows.Cast<DataRow>( ).Select( r => r.ItemArray.Select( i => i.ObjectToNonNullString() ) ) );
						return( true );
					}
				}
			}
			catch( Exception ex )
			{
				MireTo.DebugError( ex );
			}
			finally
			{
				// As in QueryOdbcOutputValue, the shared lookups connection is left open and only
				// a connection opened here is disposed.
				if( !use_lookups )
				{
					conn?.Dispose();
					conn = null;
				}
			}
			return( false );
		}

		/// <summary>
		/// Single-value form of the query: returns each row's display value, an empty array when
		/// there are no rows, or null when the query fails.
		/// </summary>
		private static string[] QueryOdbcValue( bool use_lookups, string dsn, string user, string password, string sql_statement, Lookups lookups_cache )
		{
			List<CellListItem> list_items;
			if( QueryOdbcOutputValue( use_lookups, dsn, user, password, sql_statement, lookups_cache, collect_output_values: false, list_items: out list_items ) )
			{
				return( (from i in list_items select i.DisplayValue).ToArray( ) );
			}
			return( null );
		}

		/// <summary>
		/// A null field counts as basic. Otherwise basic mode means no new-map prompt, no grid
		/// input or output documents, and at least one header keyword. An exception is logged and
		/// also gives true.
		/// </summary>
		internal static bool IsBasicMode( KfiField kfi_field )
		{
			try
			{
				if ( kfi_field == null )
					return true;

				return ( !kfi_field.GridShowNewMapPrompt &&
					     kfi_field.GridInputDocuments.Count == 0 &&
					     kfi_field.GridOutputDocuments.Count == 0 &&
					     kfi_field.GridHeaderKeywords.Any( ) );
			}
			catch( Exception ex )
			{
				MireTo.DebugError( ex );
			}
			return( true );
		}

		/// <summary>
		/// Runs grid recognition for a field and stores the result on the document's field. A
		/// stored result that is not empty skips recognition and goes straight to the form, since
		/// the validation result stays Manual.
		/// </summary>
		public static GridResult PerformGridRecognition(IWin32Window owner, string image_path, int page_number, int following_page_count, Kfi kfi, KfiField field, GridProfileManager profile_manager, ReplacePlaceholderSettings replace_settings, AppContext context, bool is_headless)
		{
			DocumentKfiField document_kfi_field = context.DocumentKfi.Fields[ field.Index ];
			// Kept so that cancelling the form can restore the tables that were there before.
			GridDocument previous_grid_tables = document_kfi_field.GridResult?.GridTables;
			GridResult grid_result = document_kfi_field.GridResult ?? new GridResult();

			if (!grid_result.IsEmpty)
			{
				grid_result.GridTables = grid_result.GridTables.Copy(page_number, following_page_count, replace_settings, is_headless);
			}
			document_kfi_field.GridResult = grid_result;
			
			if ( context == null )
			{
				return( grid_result );
			}

			try
			{
				// The page limit applies only to multi-page input. A positive maximum caps the
				// count, and a negative one trims that many pages with a floor of 1. Example with
				// 10 pages: a maximum of 4 gives 4, -3 gives 7, and -12 gives 1.
				if (following_page_count > 1)
				{
					int max_pages = field.GridMaxPageCount;
					if (max_pages > 0)
					{
						following_page_count = Math.Min(following_page_count, max_pages);
					}
					else if (max_pages < 0)
					{
						following_page_count = Math.Max(1, following_page_count + max_pages);
                    }
				}
				
				var auto_validation_result = new AutoValidationResult { ResultType = AutoValidationResultTypes.Manual };

				if ( grid_result.IsEmpty )
				{
					grid_result.GridTables = new GridDocument(image_path, page_number, following_page_count, kfi, field, profile_manager, replace_settings, context, ApplicationInstance.OcrLibFolder, is_headless);
					
					bool valid_grid = true;
					grid_result.GridTables.AcquirePossibleInputDocuments();
					// Start pages are skipped only when fewer than the page count. With 5 pages,
					// skipping 2 works and skipping 5 only logs a warning.
					if (grid_result.GridTables.StartPagesToSkip > 0)
					{
						if (grid_result.GridTables.StartPagesToSkip < following_page_count)
						{
							MireTo.DebugMessage($"Skipping {grid_result.GridTables.StartPagesToSkip} pages" );
							grid_result.GridTables.SkipStartPages(grid_result.GridTables.StartPagesToSkip);
						}
						else
						{
							MireTo.DebugMessage($"Unable to skip {grid_result.GridTables.StartPagesToSkip} pages from the start of the document with only {following_page_count} pages", MessageSeverity.WarnNormal );
						}
					}
					if (grid_result.GridTables.EndPagesToSkip > 0)
					{
						// End pages are skipped only when start and end skips together leave a
						// page. Example: 5 pages with 2 and 2 gives 4 < 5, so the count drops to
						// 3.
						if (grid_result.GridTables.StartPagesToSkip + grid_result.GridTables.EndPagesToSkip < following_page_count)
						{
							MireTo.DebugMessage($"Skipping {grid_result.GridTables.EndPagesToSkip} pages from the end of the document" );
							following_page_count -= grid_result.GridTables.EndPagesToSkip;
						}
						else
						{
							MireTo.DebugMessage($"Unable to skip {grid_result.GridTables.EndPagesToSkip} pages from the end of the document with only {following_page_count} pages", MessageSeverity.WarnNormal );
						}
					}

					// Each page is processed and judged. The loop moves on only while the page
					// auto-validates, the source is OCR-based, and neither the last page nor the
					// last-page pattern has been reached, so the first failing page decides the
					// result.
					while (valid_grid)
					{
						grid_result.GridTables.ProcessPage(owner, new Rectangle( ) );
						auto_validation_result = GetCurrentTableAutoRouteResult(kfi, field, grid_result.GridTables, is_headless );
						
						valid_grid = ( auto_validation_result.ResultType == AutoValidationResultTypes.AutoValid &&
									   IsRecognitionSource( grid_result.GridTables.SourceType ) &&
									   !grid_result.GridTables.OnLastPage && 
									   !grid_result.GridTables.MatchedLastPagePattern );

						if (valid_grid)
						{
							grid_result.GridTables.MoveToNextPage();
						}
					}

					if ( auto_validation_result.ResultType == AutoValidationResultTypes.AutoValid )
					{
						// Whole-document column validation runs only after every processed page
						// passed on its own.
						auto_validation_result = GetGridDocumentAutoRouteResult( kfi, field, grid_result.GridTables, is_headless );
					}

				}

				if (auto_validation_result.ResultType == AutoValidationResultTypes.AutoValid)
				{
					MireTo.DebugMessage("Auto accepting valid grid");
					grid_result.IsValid = true;
					grid_result.GridTables.ApplyGridInfoToField(field);
				}
				else if (auto_validation_result.ResultType == AutoValidationResultTypes.AutoException)
				{
					MireTo.DebugMessage("Auto routing grid with exceptions");
					document_kfi_field.ErrorMessage = auto_validation_result.ExceptionMessage;
					grid_result.IsValid = false;
				}
				else
				{
					if ( IsDataSource( grid_result.GridTables.SourceType ) )
					{
						// For SQL, connector or XML sources with invalid query results, the
						// configuration errors are shown and the grid is returned invalid without
						// opening the form.
						if ( grid_result.GridTables.Primary?.QueryResults != null && !grid_result.GridTables.Primary.QueryResults.IsValid )
						{
							MireTo.LogWarningAndShowUser( "Document could not be processed due to the following configuration errors:\n" + string.Join("\n", grid_result.GridTables.Primary.QueryResults.ValidationErrors.Select( m => "   '" + m + "'") ), "Grid Processing Failed" );
							grid_result.IsValid = false;
							return( grid_result );
						}
					}

					MireTo.DebugMessage("Showing Grid Processing Form");
					using ( var grid_processing_form = new UI.WinForms.GridProcessing_Form( ) )
					{
						// The form always opens at the first page.
						grid_result.GridTables.MoveToPage( grid_result.GridTables.FirstPage );
						if ( grid_processing_form.ShowGridProcessingForm( context, owner, image_path, page_number, grid_result, kfi, field, profile_manager ) == DialogResult.OK )
						{
							grid_result.GridTables.ApplyGridInfoToField( field );
						} 
                        else
                        {
                            // On cancel the earlier tables come back, which are null if there was
                            // no earlier result.
                            grid_result.GridTables = previous_grid_tables;
                        }
					}
					MireTo.DebugMessage("Grid Processing Form Closed");
				}

			}
			catch (Exception ex)
			{
				// Exceptions are logged and grid_result is returned in whatever state it reached.
				MireTo.DebugError(ex);
			}
			
			return grid_result;
		}

		private static LineItemsUtil.AutoValidationResult GetCurrentTableAutoRouteResult( Kfi kfi, KfiField field, GridDocument grid_document, bool is_headless )
		{
			// When auto-processing is off, the result is always Manual.
			if (!field.GridAutoProcess)
				return new AutoValidationResult { ResultType = AutoValidationResultTypes.Manual };

			GridProcessingTable grid_table = grid_document.Current;

			string invalid_text = "";
			// Checks run in this order: a grid exists, it has rows, its cells validate, and no OCR
			// result has low confidence. Finally a matched input document is needed unless the
			// source is BasicOcr. The first failed check supplies the exception message.
			if (grid_table.HasAnyGrid)
			{
				if (grid_table.RowCount > 0)
				{
					if (grid_table.IsValid())
					{
						if (!grid_table.HasLowConfidenceOcr(is_headless))
						{
							if (grid_document.SourceType == GridSourceTypes.BasicOcr || grid_table.InputDocument != null)
							{
								return new AutoValidationResult
									   {
										   ResultType = AutoValidationResultTypes.AutoValid
									   };
							}
							invalid_text = $"No matching input document was found for the grid on page {grid_document.CurrentPage}";
						}
						else
						{
							invalid_text = $"Grid on page {grid_document.CurrentPage} has one or more low confidence OCR results";
						}
					}
					else
					{
						invalid_text = $"Grid on page {grid_document.CurrentPage} failed cell validation";
					}
				}
				else
				{
					invalid_text = $"Grid on page {grid_document.CurrentPage} has no rows";
				}
			}
			else
			{
				invalid_text = $"No grid found on page {grid_document.CurrentPage}";
			}

			MireTo.DebugMessage(invalid_text, MessageSeverity.WarnNormal);
			return new AutoValidationResult
				   {
					   ResultType = GetAutoRouteExceptionResult( kfi, field, is_headless ),
					   ExceptionMessage = invalid_text
				   };
		}

		private static AutoValidationResultTypes GetAutoRouteExceptionResult( Kfi kfi, KfiField field, bool is_headless )
		{
			// && binds tighter than ||. Headless runs or fields set to send to exceptions always
			// route. Auto rerouting, on either setting, routes only when exactly one reroute job
			// is configured.
			if ( is_headless ||
				 field.SendToExceptions || 
				 ( kfi.AutoRerouteExceptions || kfi.AutoRerouteExceptionsOnSubmit ) && kfi.JobsToRerouteDataExceptions.Count == 1 )
			{
				return AutoValidationResultTypes.AutoException;
			}

			return AutoValidationResultTypes.Manual;
		}

		private static LineItemsUtil.AutoValidationResult GetGridDocumentAutoRouteResult(Kfi kfi, KfiField field, GridDocument grid_document, bool is_headless )
		{
			if (grid_document.IsValid())
				return new AutoValidationResult
					   {
						   ResultType = AutoValidationResultTypes.AutoValid
					   };

			// Example messages: "The 1 grid page failed column validation" and "The 3 grid pages
			// failed column validation".
			string invalid_text = $"The {grid_document.PageCount} grid page{(grid_document.PageCount > 1 ? "s" : "")} failed column validation";
			MireTo.DebugMessage(invalid_text, MessageSeverity.WarnNormal);
			return new AutoValidationResult
				   {
					   ResultType = GetAutoRouteExceptionResult( kfi, field, is_headless ),
					   ExceptionMessage = invalid_text
				   };
		}

		internal static bool IsRecognitionSource( GridSourceTypes source )
		{
			// BasicOcr counts as a recognition source but not as a document recognition source.
			return( IsDocumentRecognitionSource( source ) ||
					source == GridSourceTypes.BasicOcr );
		}

		internal static bool IsDocumentRecognitionSource( GridSourceTypes source )
		{
			return( source == GridSourceTypes.Ocr ||
					source == GridSourceTypes.OcrHeadersOnly );
		}

		internal static bool IsDataSource( GridSourceTypes source )
		{
			// Sources whose grid comes from a query or data feed rather than OCR.
			return( source == GridSourceTypes.SQL ||
					source == GridSourceTypes.Connector || 
					source == GridSourceTypes.XML );
		}
	}
}
