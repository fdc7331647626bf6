/*
 * Publishes a document to Mitanor through a dialog, after optionally copying the file to a share
 * that the server can read. The constructor registers one string parameter for the UNC share path.
 * OutputDocument reads that path back and, if it is set, copies the document there and checks the
 * copy. It then shows the output form with whichever path applies and maps the dialog result onto
 * host return codes. The copy is deleted afterwards, but the source document never is.
 */
using System;
using System.Windows.Forms;
using System.IO;

using Mitanor.Interfaces;

using PriraTor.Plugins.Mitanor.Forms;
using PriraTor.Interfaces;

namespace PriraTor.Plugins.Mitanor
{
    public class Output_Class : IOutput
    {
        /// <summary>
        /// This string serves as both the parameter ID and its display name.
        /// </summary>
        private const string PARAM_ID_UPLOAD_SHARE = "Upload Share";

        private Connection_Class _connection;
        private UserConfigurableParameter[] _output_parameters;

        public Output_Class(Connection_Class connection)
        {
            _connection = connection;

            // this is the share where we will copy the files to
            UserConfigurableParameter upload_share = _connection.PluginHelper.CreateParameter(PARAM_ID_UPLOAD_SHARE, PARAM_ID_UPLOAD_SHARE, ParameterType.String, "", "The UNC path to an upload folder on a netork share that is visible and has write access for both the client and the Mitanor server.");

            _connection.PluginHelper.AddParameter(ref _output_parameters, ref upload_share);

        }

        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] output_parameters, ref string value_out)
        {
            return (int)NotImplementedReturnValue.OK;
        }

        public int OutputDocument(string document_path, ref UserConfigurableParameter[] output_parameters, string previous_document_reference)
        {
            if (!_connection.IsConnected())
                return (int)OutputReturnValue.NotConnected;

            // An empty or missing share means no copy is made and the form works on the original
            // path.
            string share_path = "";

            // If several entries carry the share ID, the last one wins.
            foreach (UserConfigurableParameter param in output_parameters)
            {
                if (param.ID == PARAM_ID_UPLOAD_SHARE)
                    share_path = param.Value;
            }

            string file_name = Path.GetFileName(document_path);

            // With an empty share path the original document path is passed to the output form.
            string copied_file_path = string.IsNullOrEmpty(share_path) ? document_path : Path.Combine(share_path, file_name);

            if (!string.IsNullOrEmpty(share_path))
            {
                _connection.PluginLogger.LogPluginMessage("Copying document to new path : " + copied_file_path, PluginDebugLevel.Debug);

                // Copy the file across
                try
                {
                    // Copy does not overwrite, so a file of the same name already on the share
                    // raises an IOException. That returns ERROR before the dialog is shown.
                    File.Copy(document_path, copied_file_path);
                }
                catch (IOException)
                {
                    _connection.PluginLogger.LogUserErrorMessage("Unable to save doument to share path!");
                    return (int)OutputReturnValue.ERROR;
                }

                // A second check confirms the copy exists before the form is given its path.
                if (!File.Exists(copied_file_path))
                {
                    _connection.PluginLogger.LogUserErrorMessage("Unable to save doument to share path!");
                    return (int)OutputReturnValue.ERROR;
                }
            }

            DialogResult res;
            // The form receives the copied path when a share is set, otherwise the source path.
            using (OutputDocument_Form output_form = new OutputDocument_Form(_connection))
                res = output_form.ShowDialog(copied_file_path);

            // Any result other than OK, Cancel or Abort keeps this default, so it is reported as
            // Cancel.
            int rtn_code = (int)OutputReturnValue.Cancel;

            switch (res)
            {
                case DialogResult.OK:
                    rtn_code = (int)OutputReturnValue.OK;
                    break;
                case DialogResult.Cancel:
                    rtn_code = (int)OutputReturnValue.Cancel;
                    break;
                case DialogResult.Abort:
                    rtn_code = (int)OutputReturnValue.ERROR;
                    break;


            }


            // Clean up the temporary file if need be
            if (!string.IsNullOrEmpty(share_path) && File.Exists(copied_file_path))
            {
                File.Delete(copied_file_path);
                _connection.PluginLogger.LogPluginMessage("Deleted file: " + copied_file_path, PluginDebugLevel.Debug);
            }

            return rtn_code;
        }

        public UserConfigurableParameter[] OutputParameters
        {
            get { return _output_parameters; }
        }
    }
}
