/*
 * Declares one asynchronous operation on a document's info that takes a progress reporter and a
 * cancellation token.
 */
using PriraTor.Connectors.ObjectiveWebTalk.Library.DataTypes;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.ObjectiveWebTalk.Import
{
    public interface IDocumentImportHandler
    {
        Task ExecuteAsync(ObjectInfo document_info, 
            System.IProgress<int> progress, 
            CancellationToken cancellation_token);
    }
}
