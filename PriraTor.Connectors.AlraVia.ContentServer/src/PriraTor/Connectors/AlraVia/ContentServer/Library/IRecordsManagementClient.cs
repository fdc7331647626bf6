using System.Collections.Generic;
using System.Threading.Tasks;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library
{
    /// <summary>
    /// Records management operations sharing the session of the client that created this instance.
    /// </summary>
    public interface IRecordsManagementClient
    {
        /// <summary>
        /// Session details
        /// </summary>
        Session Session { get; }

        /// <summary>
        /// Classifies a node to the specific class, disposition and provides additional details
        /// </summary>
        Task<ClientResult<bool>> ClassifyAsync(long node_id, long class_id, ClassifyInfo additional_info);

        /// <summary>
        /// Update a node to mark as official
        /// </summary>
        Task<ClientResult<bool>> MarkOfficialAsync(long node_id);

        /// <summary>
        /// Retrieves classification details based on the classification identifier.
        /// </summary>
        Task<ClientResult<ClassificationInfo>> GetClassificationAsync(long class_id);
        
        /// <summary>
        /// Retrieves the first available classification based on root location. 
        /// </summary>
        Task<ClientResult<ClassificationInfo>> GetClassificationRootAsync();

        /// <summary>
        /// Retrieves the child items of the specificed classification.
        /// </summary>
        Task<ClientResult<List<ClassificationInfo>>> GetClassificationChildrenAsync(long class_id);
        
    }
}
