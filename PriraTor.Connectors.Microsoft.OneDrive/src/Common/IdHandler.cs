using System.Linq;
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.Microsoft.OneDrive.Common
{
  /// <summary>
  /// Handles serialising and deserialising of Drive and Item Ids.
  /// Microsoft OneDrive Ids are represented as &lt;Drive Id&gt; | &lt;Item Id&gt;.
  /// The PriraTor SDK does not provide a safe mechanism for storing Drive Ids to recuperate at a later point, so they must be stored as part of the main Id string.
  /// The Drive Id is helpful to retrieve more results in a paginated results list.
  /// </summary>
  internal static class IdHandler
  {
    /// <summary>
    /// The Id Delimiter used to separate Drive and Item Ids.
    /// </summary>
    public const string ID_DELIMITER = " | ";

    /// <summary>
    /// The regular expression Id Delimiter used to separate Drive and Item Ids.
    /// </summary>
    public const string ID_DELIMITER_REGEX = @"\s*\|\s*";

    /// <summary>
    /// Serialises a Drive and Item Id into a combined Id.
    /// </summary>
    public static string Serialise(string drive_id, string item_id)
    {
      // For ("d1", "i1") this gives "d1 | i1". A null part is joined as empty, so (null, "i1")
      // gives " | i1".
      return string.Join(ID_DELIMITER, drive_id, item_id);
    }

    /// <summary>
    /// Deserialises a combined Id into its constituent Drive and Item Ids.
    /// </summary>
    public static (string drive_id, string item_id) Deserialise(string combined_id)
    {
      // Return no Ids if the Combined Id is empty.
      if (string.IsNullOrEmpty(combined_id))
        return (null, null);

      // Any whitespace around the pipe is allowed, so "d1|i1" and "d1 | i1" split the same way.
      var vals = Regex.Split(combined_id, ID_DELIMITER_REGEX);

      // Split the Id into the two constituent components
      if (vals.Count() >= 2)
      {
        // Parts after the second are dropped, so an item Id containing "|" is cut short.
        return (vals[0], vals[1]);
      }

      // If no delimiters were present, consider it an Item Id
      if (vals.Count() == 1)
      {
        return (null, vals[0]);
      }

      return (null, null);
    }
  }
}
