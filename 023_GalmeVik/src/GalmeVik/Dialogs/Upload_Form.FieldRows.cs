using GalmeVik.Uploads;

namespace GalmeVik.Dialogs
{
    partial class Upload_Form
    {
        /// <summary>
        /// The upload field (set) a grid row stands for, with the values edited in the grid; with
        /// include_child_rows the rows under it are converted too.
        /// </summary>
        private UploadFieldInternal ConvertUploadFieldRowToUploadFieldSet(UploadFieldRow field_row, bool include_child_rows)
        {
            if (field_row == null)
                return null;

            var field = field_row.GetUploadField();
            if (!include_child_rows)
                field.Fields = new System.Collections.Generic.List<UploadFieldInternal>();
            return field;
        }
    }
}
