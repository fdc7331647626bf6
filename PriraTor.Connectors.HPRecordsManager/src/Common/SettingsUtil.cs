using System;
using System.Text.RegularExpressions;

using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.HPRecordsManager.Library;

namespace PriraTor.Connectors.HPRecordsManager.Common
{
    internal class SettingsUtil
    {
        /// <summary>
        /// Adds the record number and record URI document references
        /// </summary>
        /// <param name="record_number"></param>
        /// <param name="record_uri"></param>
        /// <param name="trim_proxy"></param>
        /// <param name="document_references"></param>
        internal static void PopulateDocumentReferences(string record_number, int record_uri, IRecordsManagerClient trim_proxy, IDocumentReferenceCollection document_references)
        {
            // The encoded "R" value with the database id and URI goes into the QR code data, while
            // the plain URI is the shown text.
            string trimUri = BarcodeUtil.EncodeValue("R", trim_proxy.CurrentDatabaseID, record_uri);

            // Record number
            document_references.Add("DOCID", "Record Number", record_number, record_number, "", DocumentReferenceTypes.Barcode);

            // Record URI
            document_references.Add("DOCURI", "Record URI", record_uri.ToString(), record_uri.ToString(), trimUri, DocumentReferenceTypes.QRCode);
        }

        /// <summary>
        /// Replaces the system, field, user, container and record type placeholders in the input value
        /// </summary>
        /// <param name="context"></param>
        /// <param name="input_value"></param>
        /// <param name="container_reference"></param>
        /// <param name="record_type"></param>
        /// <param name="trim_user"></param>
        /// <returns></returns>
        internal static string ReplacePlaceholders(IContext context, string input_value, string container_reference = "", string record_type = "", string trim_user = "")
        {
            string result = input_value;

            try
            {
                if (!string.IsNullOrEmpty(result))
                {
                    // Keeps only the part before the first ": " of the container reference.
                    if (container_reference.Contains(": "))
                    {
                        container_reference = container_reference.Split(new[] { ": " }, StringSplitOptions.None)[0];
                    }

                    context.LogDebugMessage(PriraTor.Connectors.Sdk.Core.LogLevel.Debug, "Finding and replacing system placeholders");
                    // System placeholders (<<S plus digits ...>>) and then field placeholders (<<F
                    // plus digits ...>>) are each resolved by the context, one match at a time.
                    result = Regex.Replace(result, "<<S\\d+[^>]*>>", match => context.ReplacePlaceholders(match.Value));

                    context.LogDebugMessage(PriraTor.Connectors.Sdk.Core.LogLevel.Debug, "Finding and replacing field placeholders");
                    result = Regex.Replace(result, "<<F\\d+[^>]*>>", match => context.ReplacePlaceholders(match.Value));

                    // Literal names, matched case-insensitively. The replacement
                    // value is returned from an evaluator, so a '$' in it is copied literally.
                    result = Regex.Replace(result, "<<TRIMUSER>>", match => trim_user, RegexOptions.IgnoreCase);
                    result = Regex.Replace(result, "<<CONTAINER>>", match => container_reference, RegexOptions.IgnoreCase);
                    result = Regex.Replace(result, "<<RECORD_TYPE>>", match => record_type, RegexOptions.IgnoreCase);
                }
            }
            catch (Exception ex)
            {
                context.LogDebugMessage(PriraTor.Connectors.Sdk.Core.LogLevel.Error, "ReplacePlaceholders Exception: " + ex.Message);
                // On any failure the original text is returned unchanged, never a half-replaced
                // string.
                result = input_value;
            }

            return result;
        }
    }
}
