using System.ServiceModel;
using System.ServiceModel.Channels;

namespace PaperSaveConnector.PaperSave.API
{
    /// <summary>
    /// The operations of the PaperSave Application Service that the connector calls: a session opened with the
    /// user's domain credentials, the fields of a document type, and the upload of a document with its values.
    /// </summary>
    [ServiceContract(Name = "IApplicationService", Namespace = "http://tempuri.org/")]
    public interface IApplicationService
    {
        [OperationContract]
        string Login(string domain, string username, string password);

        [OperationContract]
        void Logout(string sessionId);

        [OperationContract]
        Field[] GetFields(string sessionId, string documentType);

        [OperationContract]
        int UploadDocument(string sessionId, string documentType, string fileName, byte[] content, FieldValue[] fieldValues);
    }

    public class ApplicationServiceClient : ClientBase<IApplicationService>, IApplicationService
    {
        public ApplicationServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public string Login(string domain, string username, string password) => Channel.Login(domain, username, password);

        public void Logout(string sessionId) => Channel.Logout(sessionId);

        public Field[] GetFields(string sessionId, string documentType) => Channel.GetFields(sessionId, documentType);

        public int UploadDocument(string sessionId, string documentType, string fileName, byte[] content, FieldValue[] fieldValues) =>
            Channel.UploadDocument(sessionId, documentType, fileName, content, fieldValues);
    }
}
