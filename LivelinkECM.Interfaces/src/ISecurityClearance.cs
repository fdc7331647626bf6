/*
 * Security-clearance contract, initialised like IRecordsManagement, that reads a user's security
 * levels and markings and sets them on a document node.
 */
using LivelinkECM.Interfaces.Classes;

namespace LivelinkECM.Interfaces
{
    public interface ISecurityClearance
    {
        void Initialise(IConnectorLogger logger, SessionInfo session, bool use_sso);

        string GetErrorMessage();

        SecurityLevelInfo[] GetUserSecurityLevels(int user_id);

        SuppMarkingInfo[] GetUserSupplementalMarkings(int user_id);

        bool SetSupplementalMarkingsOnDocument(int node_id, string[] supp_marks);

        bool SetSecurityLevelOnDocument(int node_id, int security_level);
    }
}
