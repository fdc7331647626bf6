/*
 * Maps an upload command type to a new command over the given app context and integration manager,
 * and logs then returns null for unsupported types or for construction failures.
 */
using System;

using GalmeVik.Common;
using GalmeVik.Integrations;

namespace GalmeVik.IntegrationServices
{
    internal static class UploadCommandFactory
    {
        #region Implementations

        /// <summary>
        /// Returns null for unknown command types or when construction throws, so callers must
        /// check the result.
        /// </summary>
        public static IUploadCommand Create(GalmeVik.Common.AppContext app_context, IntegrationManager integration_manager, UploadCommands command_type)
        {
            try
            {
                switch (command_type)
                {
                    // Each call builds a new command instance, so no state carries between calls.
                    case UploadCommands.UpdateProperties:
                        return new UpdatePropertiesCommand(app_context, integration_manager);
                    case UploadCommands.UploadDocument:
                        return new UploadDocumentCommand(app_context, integration_manager);
                    default:
                        MireTo.DebugMessage(string.Format("Upload command '{0}' is not supported", command_type), PriraTor.Models.MessageSeverity.ErrorSevere);
                        return null;
                }
            }
            catch(Exception ex)
            {
                // The exception is logged and swallowed instead of rethrown, so a constructor
                // failure looks the same to callers as an unsupported type.
                MireTo.DebugError(ex);
                return null;
            }
        }

        #endregion
    }
}
