/*
 * Records-management contract, initialised with a logger, a SessionInfo and a single sign-on flag,
 * that classifies nodes, marks them official and walks the classification tree by class id.
 */
using LivelinkECM.Interfaces.Classes;

namespace LivelinkECM.Interfaces
{
    public interface IRecordsManagement
    {
        void Initialise(IConnectorLogger logger, SessionInfo session, bool using_single_sign_on);

        string GetErrorMessage();

        bool Classify(int node_id, int class_id, ClassifyInfo additional_info);

        bool MarkOfficial(int node_id);

        ClassificationInfo GetClassification(int class_id);

        ClassificationInfo GetClassificationRoot();

        ClassificationInfo[] GetClassificationChildren(int class_id);
    }
}
