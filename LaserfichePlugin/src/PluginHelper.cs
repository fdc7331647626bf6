/*
 * Provides small shared utilities: lookups by ID or name over parameter and upload-field arrays,
 * selecting list-type template fields, logged file deletion, unique temp file paths and readable
 * exception text. Failures in these helpers are logged through PluginLogger or returned as values
 * rather than thrown.
 */
using System;
using System.Linq;
using System.IO;

namespace LaserfichePlugin
{
    internal static class PluginHelper
    {
        internal static PriraTor.Interfaces.UserConfigurableParameter GetParameterByID(PriraTor.Interfaces.UserConfigurableParameter[] parameter_array, string parameter_id)
        {
            // A null array yields a newly constructed parameter, while an ID with no match yields
            // FirstOrDefault's default for the type.
            if (parameter_array == null) return new PriraTor.Interfaces.UserConfigurableParameter();

            // String == is ordinal and case-sensitive, and with duplicate IDs the first match
            // wins.
            return parameter_array.Where(param => param.ID == parameter_id).FirstOrDefault();
        }

        internal static string GetParameterValue(PriraTor.Interfaces.UserConfigurableParameter[] parameter_array, string parameter_id)
        {
            return GetParameterByID(parameter_array, parameter_id).Value;
        }

        internal static PriraTor.Interfaces.UploadTargetField GetFieldByName(PriraTor.Interfaces.UploadTargetField[] field_array, string field_name)
        {
            // A null array yields a newly constructed field, so the caller gets an instance rather
            // than an exception from Where.
            if (field_array == null) return new PriraTor.Interfaces.UploadTargetField();

            return field_array.Where(field => field.FieldName == field_name).FirstOrDefault();
        }

        internal static string GetFieldValue(PriraTor.Interfaces.UploadTargetField[] field_array, string field_name)
        {
            return GetFieldByName(field_array, field_name).Value;
        }

        internal static string[] GetListFieldNames(TemplateFieldInfo_Struct[] field_array)
        {
            // Returns an empty array rather than null for a null input.
            if (field_array == null) return new string[] { };

            // For fields A (List), B (String) and C (List), the result is ["A", "C"].
            return field_array
                .Where(field => field.Type == LaserficheConstants_Class.FIELD_TYPE_LIST)
                .Select(field => field.Name)
                .ToArray();
        }

        /// <summary>
        /// Returns true both when the file was deleted and when it did not exist. It returns false
        /// only after an exception, which is logged and not rethrown.
        /// </summary>
        internal static bool SafeDeleteFile(string file_to_delete)
        {
            bool return_value = true;
            try
            {
                if (File.Exists(file_to_delete))
                {
                    PluginLogger.LogInfoNormal("Deleting file: " + file_to_delete);
                    File.Delete(file_to_delete);
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return_value = false;
            }
            return return_value;
        }

        internal static string GenerateTempFilePath(string folder_path = "", string extension = "tmp")
        {
            if (string.IsNullOrEmpty(folder_path)) folder_path = Path.GetTempPath();

            // GetRandomFileName includes its own extension, which ChangeExtension replaces. For
            // example, with the default "tmp", "x1y2z3ab.qrs" becomes "x1y2z3ab.tmp".
            var filename = Path.ChangeExtension(Path.GetRandomFileName(), extension);
            var file_path = Path.Combine(folder_path, filename);

            // Draws new random names until one is not already on disk. The file itself is not
            // created here.
            while (File.Exists(file_path))
            {
                filename = Path.ChangeExtension(Path.GetRandomFileName(), extension);
                file_path = Path.Combine(folder_path, filename);
            }

            return file_path;
        }

        internal static string FormatException(string message_prefix, Exception ex)
        {
            // For prefix "Upload failed" and message "Access denied", the result is "Upload
            // failed", a blank line, then "Error = Access denied". An inner exception's message is
            // added under "Additional Info:".
            string message = string.Format("{0}\r\n\r\nError = {1}", message_prefix, ex.Message);
            if (ex.InnerException != null)
                message += "\r\n\r\nAdditional Info:\r\n" + ex.InnerException.Message;
            return message;
        }
    }
}
