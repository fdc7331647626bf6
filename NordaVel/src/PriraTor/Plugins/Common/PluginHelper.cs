/*
 * Looks up entries in plugin parameter and upload field arrays by exact ID or field name, with
 * value and ignore helpers built on those lookups, and finds the directory holding the running
 * assembly.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using PriraTor.Interfaces;

namespace PriraTor.Plugins.Common
{
    internal static class PluginHelper
    {
        #region Internal Methods


        internal static UserConfigurableParameter GetParameterByID(UserConfigurableParameter[] parameter_array, string parameter_id)
        {
            // A null array yields a fresh default object, so callers reading its members have
            // something to read.
            if (parameter_array == null)
                return new UserConfigurableParameter();

            // Matching is exact and case-sensitive; if IDs are duplicated, the first match in
            // array order wins.
            return parameter_array.Where(param => param.ID == parameter_id).FirstOrDefault();
        }

        /// <summary>
        /// Gets the value of the parameters object that matches parameter_id and returns it.
        /// </summary>
        internal static string GetParameterValue(UserConfigurableParameter[] parameter_array, string parameter_id)
        {
            return GetParameterByID(parameter_array, parameter_id).Value;
        }


        internal static UploadTargetField GetFieldByName(UploadTargetField[] field_array, string field_name)
        {
            if (field_array == null)
                return new UploadTargetField();

            return field_array.Where(field => field.FieldName == field_name).FirstOrDefault();
        }


        internal static string GetFieldValue(UploadTargetField[] field_array, string field_name)
        {
            return GetFieldByName(field_array, field_name).Value;
        }


        internal static bool IsFieldIgnored(UploadTargetField[] field_array, string field_name)
        {
            return GetFieldByName(field_array, field_name).isIgnored;
        }


        internal static bool FieldHasValue(UploadTargetField[] field_array, string field_name)
        {
            var field = GetFieldByName(field_array, field_name);
            // A field counts as having a value only if it is not ignored and its Value is neither
            // null nor empty.
            return !field.isIgnored && !string.IsNullOrEmpty(field.Value);
        }


        internal static string GetCurrentPluginDirectory()
        {
            var file_uri = Assembly.GetExecutingAssembly().CodeBase;
            var file_uri_builder = new UriBuilder(file_uri);
            // CodeBase is a file URI, so the path is taken from it and unescaped (for example, %20
            // becomes a space) before the file name is trimmed.
            var file_path = Uri.UnescapeDataString(file_uri_builder.Path);
            return Path.GetDirectoryName(file_path);
        }

        #endregion Internal Methods
    }
}
