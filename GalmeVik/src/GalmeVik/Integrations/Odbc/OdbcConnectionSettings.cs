/*
 * Presents the ODBC connection fields of an Upload as a separate settings object. Each property
 * reads and writes straight through to the wrapped Upload, so nothing is stored in this class.
 * Changes made here are seen by anything else holding the same Upload.
 */
using PriraTor.Models;

namespace GalmeVik.Integrations.Odbc
{
    using Upload = PriraTor.Models.Upload;
    internal class OdbcConnectionSettings
    {
        /// <summary>
        /// This is the only reference held. The wrapper adds no checks, so values are passed on
        /// exactly as given.
        /// </summary>
        private readonly Upload _upload;

        public OdbcConnectionSettings(Upload upload)
        {
            _upload = upload;
        }


        public string OdbcDSN
        {
            get { return _upload.OdbcDSN; }
            set { _upload.OdbcDSN = value; }
        }

        public string OdbcUserID
        {
            get { return _upload.OdbcUserID; }
            set { _upload.OdbcUserID = value; }
        }

        public string OdbcPassword
        {
            get { return _upload.OdbcPassword; }
            set { _upload.OdbcPassword = value; }
        }

        public string OdbcConnectionStringSuffix
        {
            get { return _upload.OdbcConnectionStringSuffix; }
            set { _upload.OdbcConnectionStringSuffix = value; }
        }

        public bool OdbcViaLookup
        {
            get { return _upload.OdbcViaLookup; }
            set { _upload.OdbcViaLookup = value; }
        }

        public int OdbcConnectionTimeout
        {
            get { return _upload.OdbcConnectionTimeout; }
            set { _upload.OdbcConnectionTimeout = value; }
        }

        public int OdbcCommandTimeout
        {
            get { return _upload.OdbcCommandTimeout; }
            set { _upload.OdbcCommandTimeout = value; }
        }

        public bool UseOdbcTransaction {
            get { return _upload.UseOdbcTransaction; }
            set { _upload.UseOdbcTransaction = value; }
        }
    }
}
