/*
 * Declares COM contracts for a session KFI and for one of its fields. A session KFI has a name,
 * adds or fetches fields by integer index and can be cleared. A field holds an index, an ODBC SQL
 * query and a string array of results.
 */
using GalmeVik.Common;
using GalmeVik.Data;
using GalmeVik.Routing;
using ZenviVia;
using System;
using System.Data.Odbc;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GalmeVik.Interop;

namespace GalmeVik.ProcessingInfo
{
    [Guid("78E7511A-8B2B-4B5D-9B8C-97565016EDB3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface SessionKfiInterface
    {
        string Name { get; }

        SessionKfiField AddField(Int32 field_index);
        SessionKfiField Field(Int32 field_index);

        void Clear();
    }

    [Guid("C5C19E10-228B-497B-85A9-381237FAAD18")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface SessionKfiFieldInterface
    {
        Int32 Index { get; }
        string OdbcSqlQuery { get; set; }
        string[] OdbcSqlResults { get; }

        /// <summary>
        /// OdbcSqlResults has only a getter, so new results are stored through this method; the ref
        /// array crosses COM as a SAFEARRAY of strings passed by reference.
        /// </summary>
        void set_OdbcSqlResults(ref string[] new_value);
    }
}
