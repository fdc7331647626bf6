namespace GalmeVik.Dialogs
{
    public partial class Upload_Form
    {
        /// <summary>
        /// Positions in UserSettings.UploadSplitterDistances: 0 the horizontal splitter, 1 the
        /// vertical one.
        /// </summary>
        private static class SplitterIndex
        {
            internal const int Horizontal = 0;
            internal const int Vertical = 1;
        }

        /// <summary>
        /// The integration the upload was saved for (stored in EdrmsTab by the save).
        /// </summary>
        private static string GetSavedIntegrationId(PriraTor.Models.Upload upload)
        {
            return upload.EdrmsTab ?? "";
        }

        /// <summary>
        /// A breadcrumb click leaves the edit in progress first; a row that will not commit keeps
        /// the current level.
        /// </summary>
        private void FieldNavigation_BreadcrumbsControl_BeforeNavigate(object target_item, ref bool cancel)
        {
            cancel = Field_GridView.IsCurrentCellInEditMode && !Field_GridView.EndEdit();
        }

        /// <summary>
        /// Opening a breadcrumb makes that field row the current parent, as the group button does.
        /// </summary>
        private void FieldNavigation_BreadcrumbsControl_AfterNavigate(object target_item)
        {
            if (target_item is GalmeVik.Uploads.UploadFieldRow field_row)
            {
                _parentFieldRow = field_row;
                RefreshFieldView();
            }
        }
        /// <summary>
        /// Tells the user the saved upload target cannot be used, so its field mapping is not shown.
        /// </summary>
        private void DisplayInvalidTargetWarning(string integration_id)
        {
            GalmeVik.Common.MireTo.LogWarningAndShowUser($"The upload target '{integration_id}' is not available or does not support uploads.", "Invalid Upload Target");
        }
    }
}
