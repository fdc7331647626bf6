/*
 * Finds a named entry in a parameter or upload-field array by linear search and reads its value or
 * ignore flag, and locates the folder of the running assembly. The value and flag readers all go
 * through the two find methods, so they share their null-array and no-match results.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PriraTor.Interfaces;
using System.Linq;

namespace PriraTor.Plugins.Common
{
    internal static class PluginHelper
    {
        /// <summary>
        /// Returns the first entry whose ID matches parameter_id by case-sensitive comparison, so
        /// later duplicates are never seen; a null array or no match gives
        /// default(UserConfigurableParameter).
        /// </summary>
        internal static UserConfigurableParameter GetParameterByID (UserConfigurableParameter[] parameter_array, String parameter_id)
        {
            if (parameter_array == null)
            {
                return default(UserConfigurableParameter);
            }

            return parameter_array.Where(param => param.ID == parameter_id).FirstOrDefault();
        }

        internal static String GetParameterValue (UserConfigurableParameter[] parameter_array, String parameter_id)
        {
            return GetParameterByID(parameter_array,parameter_id).Value;
        }

        internal static UploadTargetField GetFieldByName (UploadTargetField[] field_array, String field_name)
        {
            if (field_array == null)
            {
                return default(UploadTargetField);
            }

            return field_array.Where(field => field.FieldName == field_name).FirstOrDefault();
        }

        internal static String GetFieldValue (UploadTargetField[] field_array, String field_name)
        {
            return GetFieldByName(field_array,field_name).Value;
        }

        internal static Boolean IsFieldIgnored (UploadTargetField[] field_array, String field_name)
        {
            return GetFieldByName(field_array,field_name).isIgnored;
        }

        internal static Boolean FieldHasValue (UploadTargetField[] field_array, String field_name)
        {
            UploadTargetField field = GetFieldByName(field_array,field_name);

            // A field counts as having a value only when it is not ignored and its Value is
            // neither null nor empty; whitespace-only text still counts.
            return ((field.isIgnored == false) && (String.IsNullOrEmpty(field.Value) == false));
        }

        internal static String GetCurrentPluginDirectory ()
        {
            // determine where this .DLL is currently executing from so we can load
            // the other .DLLs that we depend on
            String code_base = Assembly.GetExecutingAssembly().CodeBase;
            UriBuilder uri = new UriBuilder(code_base);
            // The URI path is percent-escaped, so unescaping turns sequences such as %20 back into
            // spaces before GetDirectoryName strips the DLL file name.
            String asm_path = Uri.UnescapeDataString(uri.Path);
            return Path.GetDirectoryName(asm_path);
        }
    }
}
