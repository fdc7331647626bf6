/*
 * Parses, converts and normalises date strings and date/time values. Free-typed dates go through
 * ConvertDateUnknownFormat, which strips ordinal suffixes, splits the text with SplitDate,
 * recognises month and day names from lazily filled current-culture caches, and falls back on the
 * culture's short date pattern, via the two position helpers, when the parts are ambiguous. Format
 * strings using upper-case and m/M-by-position conventions are turned into .NET custom format
 * strings by DateFormatToNative, which DateFromFormat and AutoCompleteDateString depend on.
 * Smaller helpers cover UTC/local conversion, choosing a file creation date and comparing dates to
 * the second.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Primitives.Extensions;

namespace GalmeVik.Common
{
  internal static class DateUtil
  {
    /// <summary>
    /// Matches "AM/PM" or "AMPM" in any case; DateFormatToNative runs it only after "A/P" has
    /// already been turned into "t".
    /// </summary>
    private static Regex _amPmPattern = new Regex("AM/?PM", RegexOptions.IgnoreCase | RegexOptions.Compiled);
    // Matches Hh or Mm if they are preceded on the same line by an H/h, or if they are followed on the same line up until before the first s
    private static Regex _upperMinutePattern = new Regex(@"(?<=[Hh][^Mmdy]*)MM?|MM?(?=[^Mmdys]*s)", RegexOptions.Compiled);
    // Matches mm or MM if they are preceded by dy and followed by a d/y unless the first char is M/m which doesn't require it, and not after an H/h.
    private static Regex _lowerMonthPattern = new Regex(@"mmmm?|(?<=[dy][^MmHhdys]*)mm?|(?<![Hh][^Mmdy]*m?)mm?(?=[^MmHsdys]*[dy])", RegexOptions.Compiled);

    /// <summary>
    /// Keeps only the digit that precedes an ordinal suffix, so "21st" becomes "21" and "3 rd"
    /// becomes "3".
    /// </summary>
    private static Regex _daySuffixPattern =
      new Regex(@"(?:(\d)) *(st|nd|rd|th)", RegexOptions.IgnoreCase | RegexOptions.Compiled);

    /// <summary>
    /// Filled once on first use from the culture current at that moment; IsDayName and MonthNumber
    /// refill only while the lists are empty.
    /// </summary>
    private static List<string> _dayNames = new List<string>();
    private static List<string> _monthNames = new List<string>();

    /// <summary>
    /// Returns the year's index (0, 1 or 2) among the date parts by checking whether 'y' comes
    /// after 'm' and after 'd' in the culture's short date pattern. For "M/d/yyyy", y (4) follows m
    /// (0) and d (2), giving 2; for "yyyy-MM-dd" it gives 0. A letter that is absent has index -1,
    /// so y counts as after it.
    /// </summary>
    public static int GetYearPositionFromShortDateFormat()
    {
      var short_date_str = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
      if (short_date_str.IndexOf("y", StringComparison.InvariantCultureIgnoreCase) > short_date_str.IndexOf("m", StringComparison.InvariantCultureIgnoreCase))
      {

        if (short_date_str.IndexOf("y", StringComparison.InvariantCultureIgnoreCase) > short_date_str.IndexOf("d", StringComparison.InvariantCultureIgnoreCase))
          return 2;
        return 1;
      }
      if (short_date_str.IndexOf("y", StringComparison.InvariantCultureIgnoreCase) > short_date_str.IndexOf("d", StringComparison.InvariantCultureIgnoreCase))
      {
        return 1;
      }
      return 0;
    }

    /// <summary>
    /// Same ordering test as GetYearPositionFromShortDateFormat, applied to 'd'; "M/d/yyyy" gives 1
    /// and "dd.MM.yyyy" gives 0.
    /// </summary>
    public static int GetDayPositionFromShortDateFormat()
    {
      var short_date_str = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
      if (short_date_str.IndexOf("d", StringComparison.InvariantCultureIgnoreCase) > short_date_str.IndexOf("m", StringComparison.InvariantCultureIgnoreCase))
      {
        if (short_date_str.IndexOf("d", StringComparison.InvariantCultureIgnoreCase) > short_date_str.IndexOf("y", StringComparison.InvariantCultureIgnoreCase))
          return 2;
        return 1;
      }
      if (short_date_str.IndexOf("d", StringComparison.InvariantCultureIgnoreCase) > short_date_str.IndexOf("y", StringComparison.InvariantCultureIgnoreCase))
      {
        return 1;
      }
      return 0;
    }

    /// <summary>
    /// Takes CommonFunctions.DateMin of the two dates and, if that is before 1 January 1980, uses
    /// DateMax instead. On any exception it logs and returns date_created unchanged.
    /// </summary>
    private static DateTime DetermineCreationDate(DateTime date_created, DateTime date_modified)
    {
      try
      {
        DateTime creationDate = CommonFunctions.DateMin(date_created, date_modified);
        if (creationDate < new DateTime(1980, 1, 1)) creationDate = CommonFunctions.DateMax(date_created, date_modified);
        return creationDate;
      }
      catch (Exception e)
      {
        MireTo.DebugError(e);
      }
      return date_created;
    }
    public static DateTime GetFileCreationDate(System.IO.FileInfo file)
    {
      return DetermineCreationDate(file.CreationTime, file.LastWriteTime);
    }

    /// <summary>
    /// SpecifyKind relabels the value without shifting it, so the conversion happens whatever Kind
    /// the caller passed; ToLocalTime on a value already marked Local would otherwise return it as
    /// is.
    /// </summary>
    internal static DateTime UtcToLocalTime(DateTime utc_time)
    {
      return DateTime.SpecifyKind(utc_time, DateTimeKind.Utc).ToLocalTime();
    }
    internal static DateTime LocalToUtcTime(DateTime local_time)
    {
      return DateTime.SpecifyKind(local_time, DateTimeKind.Local).ToUniversalTime();
    }

    internal static bool DateMatchesNativeFormat(string value, string format)
    {
      DateTime dt;
      return DateFromNativeFormat(value, format, out dt);
    }
    /// <summary>
    /// Exact parse in the current culture with DateTimeStyles.None, so surrounding whitespace makes
    /// the match fail.
    /// </summary>
    internal static bool DateFromNativeFormat(string value, string format, out DateTime result)
    {
      return DateTime.TryParseExact(value, format, System.Globalization.CultureInfo.CurrentCulture, DateTimeStyles.None, out result);
    }

    internal static bool DateMatchesFormat(string value, string format)
    {
      DateTime dt;
      return DateFromFormat(value, format, out dt);
    }
    /// <summary>
    /// Any exception while translating or parsing, for example a null format reaching Contains,
    /// yields false and default(DateTime).
    /// </summary>
    internal static bool DateFromFormat(string value, string format, out DateTime result)
    {
      try
      {
        format = DateFormatToNative(format);
        return DateTime.TryParseExact(value, format, System.Globalization.CultureInfo.CurrentCulture, DateTimeStyles.None, out result);
      }
      catch (Exception)
      {
        result = default(DateTime);
        return false;
      }
        }
    /// <summary>
    /// Example: "hh:MM AM/PM" becomes "hh:MM tt"; since 't' is now present H stays h, and the
    /// minute pattern turns the MM after h into mm, giving "hh:mm tt". "DD/MM/YYYY" becomes
    /// "dd/MM/yyyy" with neither m/M pattern matching.
    /// </summary>
    internal static string DateFormatToNative(string format)
    {
      // Convert A/P and AM/PM to the native t and tt designators
      if (format.Contains("A", StringComparison.CurrentCultureIgnoreCase))
      {
        format = format.Replace("A/P", "t", StringComparison.CurrentCultureIgnoreCase);
        format = _amPmPattern.Replace(format, "tt");
      }

      // Use 12 hour h when a designator is present, otherwise 24 hour H
      if (format.Contains('t'))
      {
        format = format.Replace('H', 'h');
      }
      else
      {
        format = format.Replace('h', 'H');
      }

      format = format.Replace('D', 'd');
      format = format.Replace('Y', 'y');
      format = format.Replace('S', 's');

      // Convert m/M if M20 style is used (i.e. M lowercase for month name and m uppercase for minutes, position matters)
      if (format.Contains("M", StringComparison.CurrentCultureIgnoreCase))
      {
        format = _upperMinutePattern.Replace(format, m => new string('m', m.Length));
        format = _lowerMonthPattern.Replace(format, m => new string('M', m.Length));

        // A format that is only mm is taken to be the month
        if (format == "mm") format = "MM";
      }

      // Done last so the m/M patterns above never see these; n and N always mean minutes.
      return format.Replace('n', 'm').Replace('N', 'm');
    }
    /// <summary>
    /// Only two-character values are expanded, using the current calendar's two-digit-year rule
    /// (for example "71" becomes 1971 with a limit of 2029). Anything else, or a two-character
    /// value that does not parse, is returned unchanged.
    /// </summary>
    internal static string Get4DigitYear(string year_value)
    {
      DateTime result;
      if (year_value.Length == 2 && DateFromNativeFormat("01/01/" + year_value, @"dd\/mm\/yy", out result))
      {
        return result.Year.ToString();
      }
      return year_value;
    }
    /// <summary>
    /// Breaks the text into runs of digits or letters; a switch between digit and letter starts a
    /// new part and any other character is a separator. While the second part is being built, its
    /// second consecutive digit forces a split, so "5/121971" gives "5", "12", "1971" and
    /// "Jan011971" gives "Jan", "01", "1971".
    /// </summary>
    private static List<string> SplitDate(string value)
    {
      var parts = new List<string>();

      bool last_split = false;
      bool last_digit = false;

      foreach (char c in value)
      {
        bool is_number = Char.IsDigit(c);
        bool is_letter = !is_number && Char.IsLetter(c);

        if (is_number || is_letter)
        {
          if (parts.Count == 0 || last_split)
          {
            parts.Add("" + c);
          }
          else if (is_number != last_digit)
          {
            parts.Add("" + c);
          }
          else
          {
            parts[parts.Count - 1] += c;
          }

          if (last_digit && is_number && parts.Count == 2)
          {
            last_split = true;
          }
          else
          {
            last_split = false;
          }

          last_digit = is_number;
        }
        else
        {
          last_split = true;
          last_digit = false;
        }
      }
      // Handle numbers being entered with no separators i.e. 101971, or 10011971, attempt to split numbers accordingly
      if (parts.Count == 1)
      {
        // A single 6- or 8-digit run is cut 2/2/rest. If an 8-digit tail falls outside 1900 to
        // now+100 but the first four digits fall inside it, the run is read as year-first instead:
        // "19710110" first becomes "19", "71", "0110", then "1971", "01", "10".
        if (parts[0].Length == 6 || parts[0].Length == 8)
        {
          if (CommonFunctions.isInt32(parts[0]))
          {
            parts.Add(parts[0].Substring(2, 2));
            parts.Add(parts[0].Substring(4));
            parts[0] = parts[0].Substring(0, 2);

            if (parts[2].Length == 4)
            {
              int max_year = DateTime.Now.Year + 100;
              if (int.Parse(parts[2]) < 1900 || int.Parse(parts[2]) > max_year)
              {
                if (int.Parse(parts[0] + parts[1]) >= 1900 && int.Parse(parts[0] + parts[1]) <= max_year)
                {
                  parts[0] = parts[0] + parts[1];
                  parts[1] = parts[2].Substring(0, 2);
                  parts[2] = parts[2].Substring(2);
                }
              }
            }
          }
        }
      }

      return parts;
    }
    private static bool IsDayName(string value)
    {
      // Init possible day names
      if (_dayNames.Count == 0)
      {
        // 1 to 7 January 2000 cover all seven weekdays; both abbreviated and full names are
        // stored.
        _dayNames.AddRange(Enumerable.Range(1, 7).Select(d => new DateTime(2000, 1, d).ToString("ddd")));
        _dayNames.AddRange(Enumerable.Range(1, 7).Select(d => new DateTime(2000, 1, d).ToString("dddd")));
      }

      return _dayNames.Any(day => day.Equals(value, StringComparison.CurrentCultureIgnoreCase));
    }
    /// <summary>
    /// Indices 0–11 hold abbreviations and 12–23 full names, so the result is 1–12, or -1 when
    /// nothing matches. "March" found at index 14 gives 3; "May", equal in both forms in many
    /// cultures, is found at 4 first and gives 5.
    /// </summary>
    private static int MonthNumber(string value)
    {
      // Init possible month names
      if (_monthNames.Count == 0)
      {
        _monthNames.AddRange(Enumerable.Range(1, 12).Select(m => new DateTime(2000, m, 1).ToString("MMM")));
        _monthNames.AddRange(Enumerable.Range(1, 12).Select(m => new DateTime(2000, m, 1).ToString("MMMM")));
      }

      int res = _monthNames.FindIndex(month => month.Equals(value, StringComparison.CurrentCultureIgnoreCase));
      if (res > 11) return res - 11; // Got it with full name

      // FindIndex returns 0 based results, so increment it by 1 if found anywhere else like in short format.
      return res >= 0 ? res + 1 : res;
    }
    internal static bool ConvertDateUnknownFormat(string value, out DateTime result)
    {
      bool is_valid;
      result = DateUtil.ConvertDateUnknownFormat(value, out is_valid);
      return is_valid;
    }
    internal static DateTime ConvertDateUnknownFormat(string value)
    {
      bool is_valid;
      return DateUtil.ConvertDateUnknownFormat(value, out is_valid);
    }
    /// <summary>
    /// Needs exactly three parts after suffix removal, splitting and day-name filtering. A 4-digit
    /// number is the year, a word must be a month name, and 1–2 digit numbers are settled later.
    /// Any failure, including a DateTime constructor exception for an out-of-range day or month,
    /// ends in is_valid false and 1 January 1900.
    /// </summary>
    internal static DateTime ConvertDateUnknownFormat(string value, out bool is_valid)
    {
      is_valid = true;
      try
      {
        int year = -1;
        int month = -1;
        int day = -1;
        int year_pos = -1;
        int month_pos = -1;
        int day_pos = -1;

        // Remove date suffixes, (i.e. 'st' , 'rd', 'th')
        value = _daySuffixPattern.Replace(value.Trim(), "$1");

        var parts = SplitDate(value);

        // Remove excess date separator parts, as user may have typed in weird stuff between date parts
        if (parts.Count > 3) parts = parts.Where(part => !IsDayName(part)).Take(3).ToList();

        if (parts.Count == 3)
        {
          for (int i = 0; i < parts.Count && is_valid; ++i)
          {
            if (CommonFunctions.isInt32(parts[i]))
            {
              switch (parts[i].Length)
              {
                case 1:
                case 2:
                  break;
                case 4:
                  year = int.Parse(parts[i]);
                  year_pos = i;
                  break;
                // 3-digit or 5+ digit numbers cannot be any date part.
                default:
                  is_valid = false;
                  break;
              }
            }
            else
            {
              month = MonthNumber(parts[i]);
              if (month > 0)
              {
                month_pos = i;
              }
              else
              {
                is_valid = false;
              }
            }
          }

          // With no 4-digit year, the culture decides which part is the year; if that slot holds
          // the month name the year moves to a neighbouring slot (0 or 2 to 1, 1 to 2).
          if (year_pos < 0)
          {
            year_pos = DateUtil.GetYearPositionFromShortDateFormat();
            if (year_pos == month_pos)
            {
              switch (month_pos)
              {
                case 0:
                case 2:
                  year_pos = 1;
                  break;
                case 1:
                  year_pos = 2;
                  break;
              }
            }
            if (!int.TryParse(Get4DigitYear(parts[year_pos]), out year))
            {
              year_pos = -1;
              is_valid = false;
            }
          }

          if (year_pos > -1)
          {
            // With a month name, the first remaining part is the day. Otherwise only a value above
            // 12 is taken as the day, since it cannot be a month: "25/12/2021" gives day 25 at
            // index 0.
            for (int i = 0; i < parts.Count && is_valid && day_pos < 0; ++i)
            {
              if (i != month_pos && i != year_pos)
              {
                if (month_pos > -1)
                {
                  day = int.Parse(parts[i]);
                  day_pos = i;
                }
                else if (int.Parse(parts[i]) > 12)
                {
                  day = int.Parse(parts[i]);
                  day_pos = i;
                }
              }
            }

            // Both remaining numbers are 12 or less, so the culture's day position decides. In
            // en-US "3/4/21" gives year 2021 at index 2, day 4 at index 1, then month 3, so 4
            // March 2021.
            if (day_pos < 0 && month_pos < 0)
            {
              day_pos = DateUtil.GetDayPositionFromShortDateFormat();
              if (day_pos == year_pos)
              {
                switch (year_pos)
                {
                  case 0:
                  case 1:
                    day_pos = 2;
                    break;
                  case 2:
                    day_pos = 1;
                    break;
                }
              }
              if (CommonFunctions.isInt32(parts[day_pos]))
              {
                day = CommonFunctions.ForceConvertToInt32(parts[day_pos]);
              }
              else
              {
                day = CommonFunctions.ForceConvertToInt32(Regex.Replace(parts[day_pos], "[^0-9]", ""));
              }
            }

            // The month is whichever slot is neither day nor year.
            if (day_pos > -1 && month_pos < 0)
            {
              for (int i = 0; i < parts.Count && is_valid && month_pos < 0; ++i)
              {
                if (i != day_pos && i != year_pos)
                {
                  month = int.Parse(parts[i]);
                  month_pos = i;
                }
              }
            }
          }
        }

        if (year < 0 || month < 0 || day < 0)
        {
          is_valid = false;
        }

        if (is_valid)
        {
          var date = new DateTime(year, month, day);
          // Confirms the constructed date holds exactly the parsed parts before accepting it.
          if (year == date.Year && month == date.Month && day == date.Day)
          {
            return date;
          }
        }
      }
      catch (Exception e)
      {
        MireTo.DebugError(e);
      }

      is_valid = false;
      return new DateTime(1900, 1, 1);
    }

    /// <summary>
    /// Accepts empty input, a day with optional trailing separator, "d/m" forms, or four digits
    /// like "0703". A day or month of 0 is replaced by today's, and the year is always the current
    /// one. When the first number is 12 or less and the format has M before D, the two are swapped,
    /// so "3/7" with "MM/DD/YYYY" gives 7 March. Impossible dates such as 31/2 fail the parse and
    /// return false.
    /// </summary>
    internal static bool AutoCompleteDateString(string format, string value, out string output_value)
    {
      try
      {
        if (System.Text.RegularExpressions.Regex.IsMatch(value, @"^[0-3]?\d\W?$|^[0-3]?\d\W[0-3]?\d$|^[0-3]\d[0-3]\d$|^$", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
        {
          int d = CommonFunctions.ForceConvertToInt32(System.Text.RegularExpressions.Regex.Replace(value, @"^([0-3]?\d)\W?.*$", "$1"));
          int m = CommonFunctions.ForceConvertToInt32(System.Text.RegularExpressions.Regex.Replace(value, @"^([0-3]?\d\W?)([0-3]?\d?)$", "$2"));
          if (m != 0 && d <= 12 && System.Text.RegularExpressions.Regex.IsMatch(format, @"^[^D]*M.*D", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
          {
            CommonFunctions.Swap(ref d, ref m);
          }

          DateTime now = DateTime.Now;
          if (d == 0) d = now.Day;
          if (m == 0) m = now.Month;
          int y = now.Year;

          DateTime res;
          if (DateFromNativeFormat("" + y + "/" + m + "/" + d, @"yyyy\/M\/d", out res))
          {
            // Slashes are escaped so they print as literal '/' rather than the culture's date
            // separator.
            output_value = res.ToString(DateUtil.EscapeDateSeparators(DateUtil.DateFormatToNative(format)));
            return true;
          }
        }
      }
      catch (Exception e)
      {
        MireTo.DebugError(e);
      }

      output_value = "";
      return false;
    }

    /// <summary>
    /// "dd/MM/yyyy" becomes "dd\/MM\/yyyy"; slashes already preceded by a backslash are left alone.
    /// </summary>
    internal static string EscapeDateSeparators(string format)
    {
      return Regex.Replace(format, @"(?<!\\)/", @"\/");
    }

    /// <summary>
    /// Puts the separator between adjacent runs of different d, m, y letters, in any case:
    /// "ddMMyyyy" becomes "dd\/MM\/yyyy".
    /// </summary>
    internal static string InsertDateSeparatorsIntoFormat(string format, string separator = @"\/")
    {
      return Regex.Replace(format, @"(d)([my])|(m)([dy])|(y)([dm])", "$1$3$5" + separator + "$2$4$6", RegexOptions.IgnoreCase);
    }

    /// <summary>
    /// Truncation toward zero makes any difference under one second in either direction count as a
    /// match: 0.9 s gives true and 1.0 s gives false.
    /// </summary>
    internal static bool DatesAreWithinSecond(DateTime date1, DateTime date2)
    {
      return Math.Truncate((date1 - date2).TotalSeconds) == 0;
    }
  }
}
