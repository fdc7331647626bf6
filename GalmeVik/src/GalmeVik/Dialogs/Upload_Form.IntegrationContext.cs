using GalmeVik.Integrations;

namespace GalmeVik.Dialogs
{
    public partial class Upload_Form
    {
        /// <summary>
        /// The context handed to the integration's upload calls: this form as owner, with the upload's
        /// placeholder settings.
        /// </summary>
        private IntegrationContext CreateIntegrationContext()
        {
            return new IntegrationContext(_context, this, UploadReplaceSettings(), false);
        }
    }
}
