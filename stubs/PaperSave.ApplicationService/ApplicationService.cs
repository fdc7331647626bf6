// Stand-in for the PaperSave Application Service ("PaperSave Application Service.svc"), the WCF service that the
// PaperSave connector (077) calls: sessions opened with a domain account, the fields of each document type, and the
// upload of a document with its field values. Served over SOAP 1.1 (basic HTTP) on 127.0.0.1; the data lives in
// memory and the uploaded files in a folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace PaperSave
{
    [DataContract(Name = "ListFieldValue", Namespace = "http://schemas.datacontract.org/2004/07/PaperSave", IsReference = true)]
    public class ListFieldValue
    {
        [DataMember(Order = 3)]
        public string DisplayName { get; set; }
    }

    /// <summary>The members of a document type's field that the connector reads, with the list of allowed values.</summary>
    [DataContract(Name = "Field", Namespace = "http://schemas.datacontract.org/2004/07/PaperSave", IsReference = true)]
    public class Field
    {
        [DataMember(Order = 1)] public int ID { get; set; }
        [DataMember(Order = 2)] public string Name { get; set; }
        [DataMember(Order = 4)] public bool Required { get; set; }
        [DataMember(Order = 7)] public byte? Rank { get; set; }
        [DataMember(Order = 9)] public string DefaultValue { get; set; }
        [DataMember(EmitDefaultValue = false, Order = 22)] public ListFieldValue[] ListFieldValues { get; set; }
    }

    [DataContract(Name = "FieldValue", Namespace = "http://schemas.datacontract.org/2004/07/PaperSave")]
    public class FieldValue
    {
        [DataMember(Order = 1)] public string Name { get; set; }
        [DataMember(Order = 2)] public string Value { get; set; }
    }

    [ServiceContract(Name = "IApplicationService", Namespace = "http://tempuri.org/")]
    public interface IApplicationService
    {
        [OperationContract] string Login(string domain, string username, string password);
        [OperationContract] void Logout(string sessionId);
        [OperationContract] Field[] GetFields(string sessionId, string documentType);
        [OperationContract] int UploadDocument(string sessionId, string documentType, string fileName, byte[] content, FieldValue[] fieldValues);
    }

    /// <summary>A stored document: its id, type, file and index values.</summary>
    public class StoredDocument
    {
        public int ID;
        public string DocumentType;
        public string FilePath;
        public Dictionary<string, string> Values;
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single, IncludeExceptionDetailInFaults = true)]
    public class ApplicationService : IApplicationService, IDisposable
    {
        private readonly ServiceHost _host;
        private readonly string _folder;
        private readonly Dictionary<string, string> _users = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, List<Field>> _documentTypes = new Dictionary<string, List<Field>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> _sessions = new Dictionary<string, string>();

        public readonly List<StoredDocument> Documents = new List<StoredDocument>();
        public readonly List<string> Logins = new List<string>();
        public readonly List<string> Logouts = new List<string>();

        /// <summary>The service address, as a connection's "Service URL" names it.</summary>
        public string Url { get; }

        /// <summary>Starts the service on a free port of 127.0.0.1; uploaded files go into <paramref name="folder"/>.</summary>
        public ApplicationService(string folder)
        {
            _folder = folder;
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/PaperSave Application Server/PaperSave Application Service.svc";
            port.Stop();

            _host = new ServiceHost(this, new Uri(Url));
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            _host.AddServiceEndpoint(typeof(IApplicationService), binding, "");
            // No help page: Mono serves it over a WSHttpBinding whose transaction flow leaves a completed ambient
            // TransactionScope on the (pool) thread that opened the host, breaking later SQLite opens there.
            _host.Description.Behaviors.Find<System.ServiceModel.Description.ServiceDebugBehavior>().HttpHelpPageEnabled = false;
            _host.Open();
        }

        public void AddUser(string domain, string username, string password) => _users[domain + "\\" + username] = password;

        public void AddDocumentType(string name, params Field[] fields) => _documentTypes[name] = fields.ToList();

        public string Login(string domain, string username, string password)
        {
            if (!_users.TryGetValue(domain + "\\" + username, out var expected) || expected != password)
                throw new FaultException("Logon failure: unknown user name or bad password.");
            var id = Guid.NewGuid().ToString("N");
            _sessions[id] = domain + "\\" + username;
            Logins.Add(domain + "\\" + username);
            return id;
        }

        public void Logout(string sessionId)
        {
            if (_sessions.TryGetValue(sessionId ?? "", out var user))
                Logouts.Add(user);
            _sessions.Remove(sessionId ?? "");
        }

        public Field[] GetFields(string sessionId, string documentType) => FieldsOf(sessionId, documentType).ToArray();

        public int UploadDocument(string sessionId, string documentType, string fileName, byte[] content, FieldValue[] fieldValues)
        {
            var fields = FieldsOf(sessionId, documentType);
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var value in fieldValues ?? new FieldValue[0])
            {
                var field = fields.FirstOrDefault(f => string.Equals(f.Name, value.Name, StringComparison.OrdinalIgnoreCase))
                            ?? throw new FaultException($"Field '{value.Name}' is not a field of document type '{documentType}'.");
                if (field.ListFieldValues != null && !string.IsNullOrEmpty(value.Value) && !field.ListFieldValues.Any(l => l.DisplayName == value.Value))
                    throw new FaultException($"'{value.Value}' is not a value of list field '{field.Name}'.");
                values[field.Name] = value.Value;
            }
            foreach (var field in fields)
            {
                if (string.IsNullOrEmpty(values.TryGetValue(field.Name, out var v) ? v : null))
                    values[field.Name] = field.DefaultValue;
                if (field.Required && string.IsNullOrEmpty(values[field.Name]))
                    throw new FaultException($"Field '{field.Name}' is required.");
            }

            var id = Documents.Count + 1;
            var path = Path.Combine(_folder, id.ToString(), Path.GetFileName(fileName));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, content);
            Documents.Add(new StoredDocument { ID = id, DocumentType = documentType, FilePath = path, Values = values });
            return id;
        }

        private List<Field> FieldsOf(string sessionId, string documentType)
        {
            if (!_sessions.ContainsKey(sessionId ?? ""))
                throw new FaultException("The session is not valid.");
            if (!_documentTypes.TryGetValue(documentType ?? "", out var fields))
                throw new FaultException($"Document type '{documentType}' does not exist.");
            return fields;
        }

        public void Dispose() => _host.Close();
    }
}
