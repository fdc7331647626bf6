/*
 * Read-only reference to one page, by page number, in a file path.
 */
namespace PriraTor.Documents.Models
{
    public interface IFilePageReference
    {
        int PageNumber { get; }
        string Path { get; }
    }
}
