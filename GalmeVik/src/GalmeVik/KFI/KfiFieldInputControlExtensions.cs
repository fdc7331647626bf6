using System.Collections.Generic;
using GalmeVik.Controls;

namespace GalmeVik.KFI
{
    internal static class KfiFieldInputControlExtensions
    {
        /// <summary>
        /// Replaces the field's list with the values and, with select_first, selects the first
        /// one. always_trigger_on_select reselects it even when it is already selected, so its
        /// selection handlers run again.
        /// </summary>
        internal static void AddRange(this IKfiFieldInputControl field_control, IEnumerable<string> list_values, bool select_first, bool always_trigger_on_select)
        {
            field_control.AddRange(list_values, true, false);
            if (select_first && field_control.ListItems.Count > 0)
            {
                if (always_trigger_on_select && field_control.ListIndex == 0)
                {
                    field_control.ListIndex = -1;
                }
                field_control.ListIndex = 0;
            }
        }
    }
}
