/*
 * Supplies a KFI field whose value can only be chosen through a browse dialog that lists upload
 * mode names. GetKfiFieldType reports BrowseDialogOnly and FieldReturnsHiddenData reports no
 * hidden data, so the value comes from ShowBrowseDialog rather than GetFieldValues, which throws
 * NotSupportedException. ShowBrowseDialog asks Common.UploadModeExtensions.PickUploadModeName for
 * a name and writes it as the single display value.
 */
using System;
using System.Collections.Generic;

using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;

using Microsoft.Graph;

using PriraTor.Connectors.Microsoft.OneDrive.Library;

namespace PriraTor.Connectors.Microsoft.OneDrive.Client.Actions
{
    [ActionDescriptor("BrowseUploadModes", "Browse for Upload Modes", Description = "Browse for Upload Modes.")]
    internal class KfiBrowseUploadModeProvider : IKfiBrowse
    {
        internal readonly Connector _connector;

        public KfiBrowseUploadModeProvider(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Defines no settings and returns false; being virtual, a derived provider can replace
        /// this.
        /// </summary>
        public virtual bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            return false;
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            returns_hidden_data = false;

            return ActionResult.Success;
        }

        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            throw new NotSupportedException();
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            field_type = KfiFieldTypes.BrowseDialogOnly;

            return ActionResult.Success;
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                // A null name is treated as the user backing out of the picker and leads to
                // ActionResult.Cancel.
                string upload_mode_name = Common.UploadModeExtensions.PickUploadModeName(context);

                if (upload_mode_name != null)
                {
                    // Clearing first leaves exactly one display value, the chosen name;
                    // hidden_values is left as the caller passed it.
                    display_values.Clear();
                    display_values.Add(upload_mode_name);

                    return ActionResult.Success;
                }

                return ActionResult.Cancel;
            }
            catch (Exception err)
            {
                context.LogException(LogLevel.Error, err);

                context.LogUserErrorMessage($"ShowBrowseDialog Ex: {err.Message}");

                return ActionResult.Error;
            }
        }
    }
}
