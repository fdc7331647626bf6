/*
 * Presents the ODBC upload-step fields of an Upload, such as the SQL statement and the commands to
 * run, as a pass-through wrapper. It reads and writes the wrapped Upload directly.
 */
using GalmeVik.Common;
using PriraTor.Models;

namespace GalmeVik.Integrations.Odbc
{
    using Upload = PriraTor.Models.Upload;
    internal class OdbcUploadSettings
    {
        private readonly Upload _upload;

        public OdbcUploadSettings(Upload upload)
        {
            _upload = upload;
        }

        public string OdbcCopyToPath
        {
            get { return _upload.OdbcCopyToPath; }
            set { _upload.OdbcCopyToPath = value; }
        }

        public string OdbcSQLStatement
        {
            get { return _upload.OdbcSQLStatement; }
            set { _upload.OdbcSQLStatement = value; }
        }

        public string OdbcPreUploadRunCommand
        {
            get { return _upload.OdbcPreUploadRunCommand; }
            set { _upload.OdbcPreUploadRunCommand = value; }
        }

        public string OdbcRunCommand
        {
            get { return _upload.OdbcRunCommand; }
            set { _upload.OdbcRunCommand = value; }
        }

        /// <summary>
        /// Stored as an int on the Upload and cast in both directions. The cast does not check that
        /// the int is a defined WindowStates value.
        /// </summary>
        public WindowStates OdbcApplicationState
        {
            get { return (WindowStates)_upload.OdbcApplicationState; }
            set { _upload.OdbcApplicationState = (int) value; }
        }
    }
}
