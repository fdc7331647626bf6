/*
 * Decides whether a field's current value can be accepted, consulting the matching entry in
 * field_info.DocumentKfi.Fields to skip fields already validated. When the inner check fails, the
 * value is still accepted if the field has error substitution text, which replaces the value, or
 * if the field allows override and the caller requests it. In that case the entry's error state is
 * cleared. Any accepted field is marked as no longer needing validation, so later calls return
 * early.
 */
using System;
using System.Linq;
using System.Windows.Forms;


using GalmeVik.Common;
using GalmeVik.KFI;
using GalmeVik.Settings;
using PriraTor.Models;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.KFI
{
    static partial class KfiUtil
    {
   

        internal static bool IsFieldValueValid(Kfi kfi, KfiField field, bool override_validation, ILiveFieldInfo field_info,
            int page_count, JobOrRoute job_or_route, out bool spelling_error_out, ProcessFieldsContext current_context, ReplacePlaceholderSettings replace_settings, AppContext context, IProgressManager progress_manager, IWin32Window owner)
        {
            // The out parameter must be assigned on this early path too, since the inner check is
            // skipped.
            if (field_info.DocumentKfi.Fields[field.Index].NeedsValidation == false)
            {
                MireTo.DebugMessage(string.Format("Field {0} '{1}' has already been validated", field.Index +1, field.Name), MessageSeverity.InfoDetail);
                spelling_error_out = false;
                return true;
            }

            if (!IsFieldValueValidInternal(kfi, field, field_info, page_count, job_or_route,
                    out spelling_error_out, current_context, replace_settings, context, progress_manager, owner))
            {
                var has_substitution_text = !string.IsNullOrEmpty(field.ErrorSubstitutionText);

                // Substitution text is enough on its own, even when no override is requested.
                if ((field.AllowFieldValidationOverride && override_validation) || has_substitution_text)
                {
                    if (has_substitution_text)
                    {
                        var substitution_value = field.ErrorSubstitutionText;
                        field_info.AutomaticFieldValue(field.Index, substitution_value);
                    }

                    field_info.DocumentKfi.Fields[field.Index].ValidationError = false;
                    field_info.DocumentKfi.Fields[field.Index].ErrorMessage = "";
                    field_info.DocumentKfi.Fields[field.Index].NeedsValidation = false;

                    return true;
                }

                // NeedsValidation stays set, so the next call runs the check again.
                return false;
            }

            field_info.DocumentKfi.Fields[field.Index].NeedsValidation = false;
            
            return true;
        }



    }
}
