using System.Drawing;

namespace PriraTor.LineItems {
  /// <summary>
  /// IsEmpty depends only on GridTables. IsValid and ErrorMessage are set separately, so neither
  /// follows from IsEmpty.
  /// </summary>
  public class GridResult {
    /// <summary>
    /// Area of the image that this cells data was extracted from. (not saved).
    /// </summary>
    public Rectangle Area { get; internal set; }
    public int Confidence { get; internal set; }

    /// <summary>
    /// Returns true if the reading failed to produce a table
    /// </summary>
    public bool IsEmpty { get { return GridTables == null; } }

    public bool IsValid { get; internal set; }
    public string ErrorMessage { get; internal set; }

    public bool ManualRedirectToExceptions { get; internal set; } = false;

    internal GridDocument GridTables { get; set; }
  }
}
