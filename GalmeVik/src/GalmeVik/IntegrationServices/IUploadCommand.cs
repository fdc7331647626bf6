namespace GalmeVik.IntegrationServices
{
    /// <summary>
    /// One upload task run by the tools mode (-UploadTask, from UploadCommandFactory): it reads its
    /// request from the input file and writes its answer to the output file.
    /// </summary>
    internal interface IUploadCommand
    {
        bool Execute(string integration_id, string input_file, string output_file);
    }
}
