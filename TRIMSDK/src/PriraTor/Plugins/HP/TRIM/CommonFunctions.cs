/*
 * Builds and parses the delimited strings used for record references and location values, and adds
 * message box, file-extension, COM-release and string search helpers. A record reference is
 * "uri|||number|||title", and several references are joined with "|+|+|". A location or user value
 * is "name -lu uri". The parsing methods rely on these exact layouts and return empty strings or 0
 * when the input does not fit, rather than throwing. The exception is null input, which makes the
 * Split calls throw.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using System.IO;

namespace PriraTor.Plugins.HP.TRIM
{
  public static class CommonFunctions
  {
    #region Constants

    /// <summary>
    /// Written between name and uri by GetLocationString and GetUserString, and split on by
    /// GetInfoFromLocationString. A name that itself contains this text breaks the two-section
    /// parse.
    /// </summary>
    private const string LOCATION_VALUE_DELIMITER = " -lu ";
    private const string DOCUMENT_REFERENCES_DELIMITER = "|+|+|"; // this should be unique in the document references string

    #endregion

    #region Functional Code

    public static void ShowUserMessage( IntPtr parent_handle, string message, string caption, MessageBoxIcon icon )
    {
      System.Windows.Forms.IWin32Window window = NativeWindow.FromHandle( parent_handle );
      MessageBox.Show( window, message, caption, MessageBoxButtons.OK, icon );
    }

    public static bool FileHasExtension( string file_name, string extension )
    {
      // add . to the start of extension if it doesn't have it
      extension = "." + extension.TrimStart( '.' );
      return ( String.Compare( Path.GetExtension( file_name ), extension, true ) == 0 );
    }
    
    public static string[] SplitDocumentReferencesString( string references_string )
    {
      // RemoveEmptyEntries drops the empty pieces left by leading, trailing or doubled delimiters.
      string[] return_strings = references_string.Split( new[] { DOCUMENT_REFERENCES_DELIMITER }, StringSplitOptions.RemoveEmptyEntries );
      return return_strings;
    }
    
    public static string JoinDocumentReferenceStrings( string[] references )
    {
      // An empty entry in references does not survive a later SplitDocumentReferencesString,
      // because empty entries are removed there.
      return String.Join( DOCUMENT_REFERENCES_DELIMITER, references );
    }

    public static string GetReferenceStringFromRecordInfo( RecordInfo record_info )
    {
      // For uri 42, number "R/1" and title "Plan", this gives "42|||R/1|||Plan".
      // GetRecordNumberFromReferenceString depends on this three-part layout.
      return String.Format( "{0}|||{1}|||{2}", record_info.Uri, record_info.Number, record_info.Title);
    }

    public static bool ReferenceStringContainsRecordInfo( string reference_string, RecordInfo record_info )
    {
      // this works as reference strings always start with the record uri
      bool contains_string = false;

      string[] reference_strings = SplitDocumentReferencesString( reference_string );
      for ( int i = 0 ; i < reference_strings.Length && !contains_string ; i++ )
      {
        string this_string = reference_strings[ i ];
        // The separator is included in the match so that uri 4 does not match a reference starting
        // "42|||". The loop stops at the first match.
        contains_string = this_string.StartsWith( record_info.Uri + "|||" );
      }

      return contains_string;
    }

    public static string GetRecordNumberFromReferenceString( string reference )
    {
      // this function assumes the reference string format will not change
      string[] reference_sections = reference.Split( new[] { "|||" }, StringSplitOptions.None);
      
      // A title containing "|||" gives more than three sections, so the record number comes back
      // empty.
      if( reference_sections.Length != 3 )
      {
        return "";
      }
      
      return reference_sections[ 1 ];
    }

    public static string JoinSecurityCaveats( ISecurityCaveatInfo[] security_caveats )
    {
      string security_name = "";
      if ( security_caveats != null && security_caveats.Length > 0 )
      {
        string[] caveat_names = new string[ security_caveats.Length ];
        for ( int i = 0 ; i < security_caveats.Length ; i++ )
        {
          ISecurityCaveatInfo caveat = security_caveats[ i ];
          caveat_names[ i ] = caveat.Name;
        }
        // Uses the same "|||" separator as the record reference parts. A null or empty caveat
        // array gives "".
        security_name = String.Join( "|||", caveat_names );
      }
      return security_name;
    }

    public static string GetLocationString( ILocationInfo location_info )
    {
      // A sort name of "Smith, J" with uri 17 gives "Smith, J -lu 17".
      return location_info.SortName + LOCATION_VALUE_DELIMITER + location_info.Uri.ToString();
    }

    public static string GetUserString( ILocationInfo user_info )
    {
      return user_info.FullFormattedName + LOCATION_VALUE_DELIMITER + user_info.Uri.ToString();
    }

    public static int GetUriFromLocationString( string location_data )
    {
      string sort_name = "";
      int location_uri = 0;
      GetInfoFromLocationString( location_data, out sort_name, out location_uri );
      return location_uri;
    }

    public static void GetInfoFromLocationString( string location_data, out string sort_name, out int location_uri )
    {
      string[] sections = location_data.Split( new[] { LOCATION_VALUE_DELIMITER }, StringSplitOptions.None );
      
      sort_name = "";
      location_uri = 0;
      // With exactly two sections, the second is the uri. If that section is not numeric,
      // location_uri stays 0 because TryParse sets it to 0 on failure.
      if ( sections.Length == 2 )
      {
        sort_name = sections[ 0 ];
        int.TryParse( sections[ 1 ], out location_uri );
      }
      else
      {
        // Without the delimiter, the whole value is both the name and the uri candidate: "17"
        // gives uri 17 and name "17", while "Smith" gives uri 0 and name "Smith".
        int.TryParse( location_data, out location_uri );
        sort_name = location_data;
      }
    }

    public static void ExtractRecordIdentifierFromValue( string input_value, out string record_number, out int unique_record_id )
    {
      bool uri_is_numeric = false;
      input_value = CalculateIfFieldValueIsNumericURI( input_value, ref uri_is_numeric );
      if ( uri_is_numeric )
      {
        // "Smith - 17" gives a unique id of 17 and an empty number. "REC/1" gives the number
        // "REC/1" and an id of 0.
        int.TryParse( input_value, out unique_record_id );
        record_number = "";
      }
      else
      {
        record_number = input_value;
        unique_record_id = 0;
      }
    }

    public static string CalculateIfFieldValueIsNumericURI( string field_value, ref bool uri_is_numeric )
    {
      string location_id = "";
      int numeric_uri = 0;

      // " - " is checked before "uri=", and the last section is taken, so "A - B - 17" yields "17"
      // with the flag true.
      if ( field_value.Contains( " - " ) )
      {
        string[] sections = field_value.Split( new[] { " - " }, StringSplitOptions.None );
        if ( sections.Length > 0 )
        {
          location_id = sections[ sections.GetUpperBound( 0 ) ];
          uri_is_numeric = int.TryParse( location_id, out numeric_uri );
          uri_is_numeric &= sections.Length > 1;
        }
      }
      else if ( field_value.ToLower().Contains( "uri=" ) )
      {
        string[] sections = field_value.Split( new[] { "=" }, StringSplitOptions.None );
        if ( sections.Length > 0 )
        {
          location_id = sections[ sections.GetUpperBound( 0 ) ];
          uri_is_numeric = int.TryParse( location_id, out numeric_uri );
          uri_is_numeric &= sections.Length > 1;
        }
      }
      else
      {
        location_id = field_value;
        uri_is_numeric = false;
      }
      
      return location_id;
    }

    public static void ReleaseComObject( object com_object )
    {
      if ( com_object != null )
      {
        // FinalReleaseComObject drops every runtime-callable-wrapper reference at once, and the
        // forced GC.Collect then reclaims it. The object must not be used after this call.
        System.Runtime.InteropServices.Marshal.FinalReleaseComObject( com_object );
        GC.Collect();
      }
    }

    public static bool Contains( this string source, string search_string, StringComparison compare_type )
    {
      // An extension method that gives string containment with a chosen comparison:
      // "Uri=5".Contains("uri=", StringComparison.OrdinalIgnoreCase) is true.
      return ( source.IndexOf( search_string, compare_type ) >= 0 );
    }

    #endregion
  }
}
