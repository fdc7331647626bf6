/*
 * Parses strings into currency, integer, decimal, Guid, date and boolean values. The numeric
 * parsers use the current culture's number format. Every parser except ConvertToBoolean throws a
 * plain Exception that names the input when parsing fails, rather than returning a default.
 * ForceConvertToInteger wraps the integer parser and returns a fallback chosen by the caller
 * instead. ConvertToBoolean never throws and gives false for anything that does not match its
 * pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Globalization;

namespace PriraTor.Plugins.Common
{
  internal class StringConverter
  {
    internal static decimal ConvertToCurrency( string input_string )
    {
      decimal out_value;
      // NumberStyles.Currency accepts the culture's currency symbol, thousands separators and
      // parentheses for negatives, so "$1,234.50" under en-US gives 1234.50.
      if ( !decimal.TryParse( input_string, NumberStyles.Currency, CultureInfo.CurrentCulture.NumberFormat, out out_value ) )
      {
        throw new Exception( "Unable to convert string to currency: " + input_string );
      }

      return out_value;
    }

    internal static int ConvertToInteger( string input_string )
    {
      int out_value;
      // NumberStyles.Number allows thousands separators and a decimal point, so "1,234" gives 1234
      // and "12.00" gives 12, but "12.5" fails because an int cannot hold the fraction.
      if ( !int.TryParse( input_string, NumberStyles.Number, CultureInfo.CurrentCulture.NumberFormat, out out_value ) )
      {
        throw new Exception( "Unable to convert string to integer: " + input_string );
      }

      return out_value;
    }

    internal static int ForceConvertToInteger( string input_string, int force_invalid_values_to )
    {
      try
      {
        // Any parse failure is caught here, including a null input, and the fallback value is
        // returned.
        return ConvertToInteger( input_string );
      }
      catch
      {
        return force_invalid_values_to;
      }
    }

    internal static decimal ConvertToDecimal( string input_string )
    {
      decimal out_value;
      if ( !decimal.TryParse( input_string, NumberStyles.Number, CultureInfo.CurrentCulture.NumberFormat, out out_value ) )
      {
        throw new Exception( "Unable to convert string to decimal: " + input_string );
      }

      return out_value;
    }

    internal static Guid ConvertToGuid( string input_string )
    {
      Guid out_value;
      if ( !Guid.TryParse( input_string, out out_value ) )
      {
        throw new Exception( "Unable to convert string to guid: " + input_string );
      }

      return out_value;
    }

    internal static DateTime ConvertToDate( string input_string )
    {
      DateTime out_value;
      // Uses the current culture's date formats, so the same text can give different dates on
      // machines with different regional settings.
      if ( !DateTime.TryParse( input_string, out out_value ) )
      {
        throw new Exception( "Unable to convert string to date: " + input_string );
      }

      return out_value;
    }

    internal static bool ConvertToBoolean( string input_string )
    {
      // A null input is treated as empty and gives false. The match must cover the whole string,
      // ignoring case, so "Y", "yes", "t", "TRUE" and "1" give true, while "yes " and "0" give
      // false.
      bool out_value = Regex.IsMatch( input_string ?? "", @"^(y(es)?|t(rue)?|1)$", RegexOptions.IgnoreCase );
      return out_value;
    }
  }
}
