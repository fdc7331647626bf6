/*
 * Declares a COM database helper over ODBC: initialising, opening a connection by data source or
 * Access file, running queries and non-queries, checking tables and scalars, writing images,
 * looking up field values, closing and disposing. Results and counts come back through ref
 * parameters, while most methods return a VARIANT_BOOL and error text is read from
 * LastErrorMessage.
 */
using System;
using System.Runtime.InteropServices;
using ZenviVia;
using System.Windows.Forms;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("D1C16A42-C066-41CA-92D5-E1D0A1989BA0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ODBC_ClassInterface
    {
        void Initialise();

        string ConnectionString { get; }

        int CommandTimeout { get; set; }

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool OpenConnection(string data_source, string user_name, string user_password, int connection_timeout);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool OpenAccessConnection(string database_path);

        string LastErrorMessage { get; }

        /// <summary>
        /// Rows come back in query_results with their count in row_count; the delimiter and blob
        /// file path are passed in with the statement.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ExecuteQuery(string odbc_statement, string column_delimiter, string blob_file_path, ref string[] query_results, ref int row_count);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ExecuteNonQuery(string odbc_statement, ref int rows_affected);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool SupportsScalar(string scalar_name);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool TableExists(string table_name, [MarshalAs(UnmanagedType.VariantBool)] bool log_errors);

        /// <summary>
        /// Returns an Int32 rather than a VariantBool, with the row count passed by reference.
        /// </summary>
        Int32 UpdateWithImage(string odbc_statement, string document_path, ref int row_count);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool CloseConnection();

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool CreateAccessDatabase(string file_path);

        /// <summary>
        /// Takes the field, the query purpose and a lookups cache, and returns values and any error
        /// text through ref parameters.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool PerformOdbcLookup(ZenviVia.KFI_Field_Class current_field, string field_value, ref string[] values_out, string sql_command_text, KfiSqlQueryType query_type, string odbc_blob_file, GalmeVik.Data.Lookups lookups_cache, ref string error_message);

        /// <summary>
        /// Dispose is declared on this interface, so COM clients holding it can call it directly.
        /// </summary>
        void Dispose();
    }
}
