/*
 * Explicit numeric codes fix each node type's value; Unknown is -1, below the codes of the other
 * nine members.
 */
namespace PriraTor.Connectors.AlraVia.ContentServer.Library.Models
{
    public enum NodeTypes
    {
        Unknown = -1,
        Folder = 0,
        Shortcut = 1,
        WorkflowMap = 128,
        Category = 131,
        CategoryFolder = 132,
        CompoundDocument = 136,
        Document = 144,
        Project = 202,
        TransactionBinder = 31066
    }
}
