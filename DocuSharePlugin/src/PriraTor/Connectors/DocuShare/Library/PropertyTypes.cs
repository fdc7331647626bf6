/*
 * Property value types, ranging from Boolean and Date to Menu and Url.
 */
namespace PriraTor.Connectors.DocuShare.Library{
  public enum PropertyTypes {
    Boolean,
    Currency,
    Date,
    Email,
    Float,
    Integer,
    Menu,
    String,
    Text,
    Url
  }
}
