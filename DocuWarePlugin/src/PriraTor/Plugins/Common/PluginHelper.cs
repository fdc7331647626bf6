using PriraTor.Interfaces;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PriraTor.Plugins.Common
{
    internal static class PluginHelper
    {
        #region GET_UPLOAD_METHODS

        /// <summary>
        /// Find parameter by parameter_id from parameter array
        /// </summary>
        /// <param name="parameter_array"></param>
        /// <param name="parameter_id"></param>
        /// <returns></returns>
        internal static UserConfigurableParameter GetParameterByID(UserConfigurableParameter[] parameter_array, string parameter_id)
        {
            // A null array yields a blank object, so the callers below read default members. A
            // non-null array with no match returns FirstOrDefault's default, and the callers then
            // dereference it.
            if (parameter_array == null) { return new UserConfigurableParameter(); }
            else
            {
                // With duplicate IDs, the first in array order wins.
                return parameter_array.Where(param => param.ID == parameter_id).FirstOrDefault();
            }
        }

        /// <summary>
        /// Get value for given parameter_id
        /// </summary>
        /// <param name="parameter_array"></param>
        /// <param name="parameter_id"></param>
        /// <returns></returns>
        internal static string GetParameterValue(UserConfigurableParameter[] parameter_array, string parameter_id)
        {
            return (GetParameterByID(parameter_array, parameter_id).Value);
        }

        /// <summary>
        /// Find field by field_name from fields arrary
        /// </summary>
        /// <param name="field_array"></param>
        /// <param name="field_name"></param>
        /// <returns></returns>
        internal static UploadTargetField GetFieldByName(UploadTargetField[] field_array, string field_name)
        {
            if (field_array == null) { return new UploadTargetField(); }
            else
            {
                // Names are matched exactly, so the comparison is case-sensitive. With duplicates,
                // the first one wins.
                return field_array.Where(field => field.FieldName == field_name).FirstOrDefault();
            }
        }

        /// <summary>
        /// Get value of field by field_name
        /// </summary>
        /// <param name="field_array"></param>
        /// <param name="field_name"></param>
        /// <returns></returns>
        internal static string GetFieldValue(UploadTargetField[] field_array, string field_name)
        {
            return (GetFieldByName(field_array, field_name).Value);
        }

        /// <summary>
        /// Return the isIgnored field of given field_name
        /// </summary>
        /// <param name="field_array"></param>
        /// <param name="field_name"></param>
        /// <returns></returns>
        internal static bool IsFieldIgnored(UploadTargetField[] field_array, string field_name)
        {
            return (GetFieldByName(field_array, field_name).isIgnored);
        }

        internal static bool FieldHasValue(UploadTargetField[] field_array, string field_name)
        {
            UploadTargetField field = GetFieldByName(field_array, field_name);
            // A field counts as having a value only when it is not ignored and its Value is
            // non-empty.
            return (field.isIgnored == false && !String.IsNullOrEmpty(field.Value));
        }

        #endregion GET_UPLOAD_METHODS

        #region FILE_METHODS

        /// <summary>
        /// Gets the current plugin directory location
        /// </summary>
        /// <returns></returns>
        internal static string GetCurrentPluginDirectory()
        {
            string uriCodeBase = Assembly.GetExecutingAssembly().CodeBase;
            UriBuilder uri = new UriBuilder(uriCodeBase);
            string path = Uri.UnescapeDataString(uri.Path);
            return Path.GetDirectoryName(path);
        }
        #endregion FILE_METHODS
    }
}
