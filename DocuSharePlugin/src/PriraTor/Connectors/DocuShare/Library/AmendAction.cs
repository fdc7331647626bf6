/*
 * The three ways to amend an existing file: replace, prepend or append.
 */
namespace PriraTor.Connectors.DocuShare.Library {
  public enum AmendAction {
    Replace
    , Prepend
    , Append
  }
}
