/*
 * Holds one list entry with a display text and an optional separate output text. An entry built
 * from the one-argument constructor returns its display text as OutputValue.
 */
namespace PriraTor.LineItems {
  internal class CellListItem {
    private readonly string _displayValue;
    private readonly bool _hasOutputValue;
    private readonly string _outputValue;

    #region --Constructors--
    public CellListItem(string display_value) {
      _displayValue = display_value;
      _hasOutputValue = false;
      _outputValue = null;
    }

    public CellListItem(string display_value, string output_value) {
      _displayValue = display_value;
      _hasOutputValue = true;
      _outputValue = output_value;
    }
    #endregion

    #region --Properties--
    public string DisplayValue { get { return _displayValue; } }

    public string OutputValue {
      get {
        // The flag decides the fallback, not a null check, so an output_value passed as null still
        // comes back as null.
        if (!_hasOutputValue) { return DisplayValue; }
        return _outputValue;
      }
    }
    #endregion
  }
}
