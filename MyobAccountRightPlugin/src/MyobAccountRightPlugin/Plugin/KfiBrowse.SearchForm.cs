using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Plugins.Common;
using MyobAccountRightPlugin.Forms;

namespace MyobAccountRightPlugin.Plugin
{
    /// <summary>
    /// The search form half of KfiBrowse.
    /// </summary>
    internal partial class KfiBrowse
    {
        /// <summary>
        /// Shows the search form for the lookup type, starting from initial_search_results when given. On OK the chosen
        /// record is the only selected item (1); on cancel nothing is selected (0).
        /// </summary>
        private int ExecuteShowSearchForm<FormType, DataType>(BrowseOptions browse_options, List<DataType> initial_search_results, BaseSearch_Form.SearchDelegate search_handler, string search_form_title, bool allow_refresh, ref DataType[] selected_items) where FormType : BaseSearch_Form, new() where DataType : class, new()
        {
            using (var form = new FormType())
            {
                DataType selection;
                PluginLogger.LogInfoNormal("Displaying search form: {0}", search_form_title);
                var initial_items = initial_search_results == null ? null : initial_search_results.Cast<Object>().ToList();
                if (form.ShowForm(search_form_title, search_handler, allow_refresh, _connection.AccountRight.ServerAllowsToLowerMethod,
                    browse_options.AdditionSearchFilter, initial_items, out selection, null, null) == DialogResult.OK)
                {
                    selected_items = new[] { selection };
                    return 1;
                }
            }

            selected_items = null;
            return 0;
        }
    }

    /// <summary>
    /// The extension forms that KfiBrowse calls the shared helpers by.
    /// </summary>
    internal static class KfiBrowseExtensions
    {
        internal static string GetDescription<T>(this T value) where T : struct
        {
            return EnumUtil.GetDescription(value);
        }

        internal static object GetPropertyValue(this object input_object, string property_name, char[] delimiters)
        {
            return CommonFunctions.GetPropertyValue(input_object, property_name, delimiters);
        }
    }
}
