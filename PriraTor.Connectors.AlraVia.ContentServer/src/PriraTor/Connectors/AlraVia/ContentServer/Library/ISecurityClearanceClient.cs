using System.Collections.Generic;
using System.Threading.Tasks;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library
{
    /// <summary>
    /// Security clearance and supplemental marking operations sharing the session of the client
    /// that created this instance.
    /// </summary>
    public interface ISecurityClearanceClient
    {
        /// <summary>
        /// Session details
        /// </summary>
        Session Session { get; }

        /// <summary>
        /// Returns the available security clearance enumerations for a user.
        /// </summary>
        Task<ClientResult<List<SecurityLevelInfo>>> GetUserSecurityLevelsAsync(long user_id);

        /// <summary>
        /// Returns the available supplemental marking enumerations for a user.
        /// </summary>
        Task<ClientResult<List<SuppMarkingInfo>>> GetUserSupplementalMarkingsAsync(long user_id);
        
        /// <summary>
        /// Set supplemental marking on the document
        /// </summary>
        Task<ClientResult<bool>> SetSupplementalMarkingsOnDocumentAsync(long node_id, List<string> supp_marks);

        /// <summary>
        /// Set security level on the document
        /// </summary>
        Task<ClientResult<bool>> SetSecurityLevelOnDocumentAsync(long node_id, int security_level);
    }
}
