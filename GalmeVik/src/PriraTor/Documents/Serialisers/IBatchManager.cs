using System.Collections.Generic;
using PriraTor.Documents.Models;

namespace PriraTor.Documents.Serialisers
{
    public interface IBatchManager
    {
        /// <summary>
        /// Called before a batch is opened.
        /// The batch manager must clear any existing references to batches and files and close all files
        /// </summary>
        bool Initialise(Batch batch);

        /// <summary>
        /// This is called when a batch is saved so that the manager can associate documents with the batch
        /// </summary>
        bool StoreDocuments(Batch batch, List<SourceFile> documents, List<SourceFile> index_files);

        /// <summary>
        /// Serialised the state of the batch
        /// </summary>
        bool Save(Batch batch);

        /// <summary>
        /// Removes the batch; returns false if it fails, as the other members do.
        /// </summary>
        bool Delete(Batch batch);

        /// <summary>
        /// Each call returns the next path, so the numbering advances with every call for the given
        /// revision.
        /// </summary>
        string GenerateNextPageTifFilePath(System.Guid revision_guid);

        /// <summary>
        /// Like the TIF variant, but the caller passes the extension.
        /// </summary>
        string GenerateNextPageFilePath(System.Guid revision_guid, string extension);
    }
}
