/*
 * Runs update-properties and upload-document commands for an integration id and returns their
 * outputs. It has a settable timeout and settable paths for the log, input and output files.
 */
using PriraTor.IntegrationServices.Commands.Input;
using PriraTor.IntegrationServices.Commands.Output;

namespace PriraTor.IntegrationServices.Plugins
{
    public interface IUploadCommandProcess
    {
        int Timeout { get; set; }

        string LogFilePath { get; set; }

        string InputFilePath { get; set; }

        string OutputFilePath { get; set; }

        UpdatePropertiesCommandOutput RunUpdatePropertiesCommand(string integration_id, UpdatePropertiesCommandInput input);

        UploadDocumentCommandOutput RunUploadDocumentCommand(string integration_id, UploadDocumentCommandInput input);
    }
}
