using System;
using System.IO;
using PriraTor.Interfaces;

namespace DocuWareLibrary
{
    public struct ConnectionParams_Struct
    {
        public AuthMethods_Enum AuthMethod;
        public string ServerName;       //server name - do not include https
        public string Organisation;     //org ID for cloud server - only required for DocuWare cloud authentication
        public int Port;                //server port - only required for windows authentication 
        public string Username;
        public string Password;

        public bool EqualTo(ConnectionParams_Struct connection_info)
        {
            // Every field is compared, Password included, so two settings that differ only in
            // password are not equal; string fields use ordinal value equality, and two nulls
            // match.
            bool result = true;
            result &= AuthMethod == connection_info.AuthMethod;
            result &= ServerName == connection_info.ServerName;
            result &= Organisation == connection_info.Organisation;
            result &= Port == connection_info.Port;
            result &= Username == connection_info.Username;
            result &= Password == connection_info.Password;

            return result;
        }
    };

    public enum AuthMethods_Enum
    {
        DocuWareAuthentication = 0,
        /// <summary>
        /// Implicitly 1, following DocuWareAuthentication = 0.
        /// </summary>
        WindowsAuthentication
    };
    
    public enum FieldFlags_Enum
    {
        AllInList = 0,
        DocName = 2,
        NotEmpty = 4,
        /// <summary>
        /// The flag values are even steps of two rather than powers of two, so combining them with
        /// | does not give distinct bits: DocName | NotEmpty is 6, the same as ReadOnly.
        /// </summary>
        ReadOnly = 6,
        Unique = 8
    };

    public enum FieldRights_Enum
    {
        AllInSelectList = 0,
        /// <summary>
        /// As with the field flags, these values are not single bits; Modify | NoNewEntry equals
        /// NotEmpty (2 | 4 = 6), so each value can only stand alone.
        /// </summary>
        Modify = 2,
        NoNewEntry = 4,
        NotEmpty = 6,
        Read = 8,
        Search = 10,
        Write = 12
    };

    public enum FieldType_Enum
    {
        String = 0,
        /// <summary>
        /// DateTime and Int32 take 1 and 2; reordering these members changes any stored or compared
        /// numeric values.
        /// </summary>
        DateTime,
        Int32
    };

    public struct FieldValue_Struct
    {
        public string FieldName;
        /// <summary>
        /// Typed as object, so the value's runtime type should fit the FieldType of the field with
        /// the same name.
        /// </summary>
        public object FieldValue;
    }

    public struct FileCabinetField_Struct
    {
        public string DatabaseName;
        public string Name;
        public FieldType_Enum FieldType;
        public int Length;
        public int DecimalPlaces;
        public FieldFlags_Enum FieldFlags;
        public FieldRights_Enum FieldRights;
    }
    
    public interface IDocuWareProxy
    {
        void Initialise(ILogging debug_log);
        /// <summary>
        /// Returns the choice list for one field of one dialog in the named File Cabinet.
        /// </summary>
        string[] GetFileCabinetDialogFieldSelectList(string file_cabinet_name, string dialog_name, string field_name, bool selective);
        string[] GetFileCabinetDialogNames(string file_cabinet_name);
        /// <summary>
        /// Returns success as bool and hands the fields back through the out array.
        /// </summary>
        bool GetFileCabinetDialogVisibleFields(string file_cabinet_name, string dialog_name, out FileCabinetField_Struct[] fields);
        bool GetFileCabinetFields(string file_cabinet_name, out FileCabinetField_Struct[] fields);
        string[] GetFileCabinetNames();
        bool IsConnected();
        bool Login(ConnectionParams_Struct connection_info);
        void Logout();
        /// <summary>
        /// Stores to the specified File Cabinet (name) with the specified field values.
        /// </summary>
        /// <param name="file_name">The name of the file to sore</param>
        /// <param name="file_cabinet_name">The name of the File Cabinet to store the document to</param>
        /// <param name="field_values">Field values to use to index the stored document</param>
        /// <param name="document_id">Returned document ID for the stored document</param>
        /// <param name="error_message">Returned error message if store fails</param>
        /// <returns>True if store is successful, otherwise false</returns>
        bool StoreDocument(string file_name, string file_cabinet_name, FieldValue_Struct[] field_values, out long document_id, out string error_message);
        /// <summary>
        /// Uploads passed file as a new version of the specified document ID
        /// </summary>
        /// <param name="file_path">Path of the file to upload</param>
        /// <param name="file_cabinet_name">The File Cabinet to upload the new version to</param>
        /// <param name="document_id">The document ID to upload the new version of</param>
        /// <param name="error_message">Error message if the upload fails</param>
        /// <returns>True if upload is successful, otherwise false</returns>
        bool UploadNewVersion(string file_path, string file_cabinet_name, long document_id, out string error_message);
    }
}
