/*
 * Supplies upload helpers. UploadProgressWrapper implements IProgressable over an optional
 * Progress_Dialog that InitialiseProgress creates and CompleteProgress disposes, so calls must run
 * in that order. UploadStatusProvider keeps its own message, position and maximum and pushes every
 * change through ProgressUtil to an IProgressable such as the wrapper. UploadRowData pairs one
 * parsed row with its field settings and resolves each field's text from an ignored, static or
 * column source.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Interfaces;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.Extensions;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using GalmeVik.Upload;
using ZenviVia;
using GalmeVik.Uploads;

namespace GalmeVik.Upload
{
    internal class UploadProgressWrapper : IProgressable
    {
        private Progress_Dialog _progressDialog;
        private PriraTorSettings_Class _settingsFile;
        private bool _showProgressDialogs;

        internal UploadProgressWrapper(PriraTorSettings_Class settings_file, bool show_progress_dialogs)
        {
            _settingsFile = settings_file;
            _showProgressDialogs = show_progress_dialogs;
        }

        #region IProgressable Implementation
        /// <summary>
        /// With dialogs off no dialog is created, and the later calls do nothing because they test
        /// _progressDialog for null. Either way the result is true.
        /// </summary>
        public bool InitialiseProgress(ref string dialog_caption, ref bool automatically_close, ref string initial_status_caption, ref bool enable_cancel, ref int status_max, ref bool be_pessimistic, ref int close_delay, ref bool show_close_checkbox)
        {
            if (_showProgressDialogs)
            {
                _progressDialog = new Progress_Dialog();

                _progressDialog.Initialise(ref _settingsFile, 0, dialog_caption, automatically_close, initial_status_caption, enable_cancel, status_max, be_pessimistic, close_delay, show_close_checkbox, true);

                _progressDialog.Show();
            }

            return true;
        }

        public bool IncrementProgress(ref string status_text, ref int progress_value, ref int status_max)
        {
            // StatusMax is set before UpdateStatus so the new position is measured against the
            // latest maximum, for example position 5 of 20.
            if (_progressDialog != null)
            {
                _progressDialog.StatusMax = status_max;
                _progressDialog.UpdateStatus(status_text, progress_value);
            }

            return true;
        }

        public bool CompleteProgress(ref string status_caption, bool user_cancelled)
        {
            // Disposing and clearing the field lets a later InitialiseProgress open a fresh dialog
            // and makes UserCancelled read false. user_cancelled is not used here.
            if (_progressDialog != null)
            {
                _progressDialog.Complete(status_caption);
                _progressDialog.Dispose();
                _progressDialog = null;
            }

            return true;
        }
        #endregion


        #region IProgressable Accessors
        public bool UserCancelled
        {
            // False when there is no dialog, whether dialogs were off or progress already
            // completed.
            get { return _progressDialog != null && _progressDialog.UserCancelled; }
        }

        /// <summary>
        /// Unlike UserCancelled, these accessors go straight to the dialog, so they are only usable
        /// while a dialog is open.
        /// </summary>
        public string StatusMessage
        {
            get { return _progressDialog.StatusMessage; }
            set { _progressDialog.StatusMessage = value; }
        }

        public int ProgressIncrements
        {
            get { return _progressDialog.ProgressIncrements; }
            set { _progressDialog.ProgressIncrements = value; }
        }

        public int ProgressPosition
        {
            get { return _progressDialog.ProgressPosition; }
            set { _progressDialog.ProgressPosition = value; }
        }
        #endregion
    }

    // Immutable class containing parsed row date and associated field data
    internal class UploadRowData
    {
        /// <summary>
        /// How SourceIndex is read: 0 or below means ignored, 1 means a static value, and 2 or more
        /// points at row column SourceIndex minus 2.
        /// </summary>
        private const int IGNORE_COLUMN_INDEX = 0;
        private const int STATIC_COLUMN_INDEX = 1;
        private const int FIELD_INDEX_OFFSET = 2;

        /// <summary>
        /// The arrays are kept as passed, so later changes the caller makes to them show through
        /// here.
        /// </summary>
        private FieldSettings_Type[] _fields;
        private string[] _rowData;
        private KfiCodeInterface _kfiCode;
        private ReplacePlaceholderSettings _replaceSettings;

        internal UploadRowData(FieldSettings_Type[] upload_fields, string[] row_data, KfiCodeInterface kfi_code, ReplacePlaceholderSettings replace_settings)
        {
            _fields = upload_fields;
            _rowData = row_data;
            _kfiCode = kfi_code;
            _replaceSettings = replace_settings;
        }

        internal FieldSettings_Type[] Fields { get{ return _fields;} }
        
        internal int FieldCount { get {return ArrayUtil.Length(_fields);} }

        internal string[] RowData { get { return _rowData; } }

        internal int RowDataCount { get { return ArrayUtil.Length(_rowData); } }

        /// <summary>
        /// Returns the first field whose name matches ignoring case. With no fields or no match the
        /// result is default(FieldSettings_Type).
        /// </summary>
        internal FieldSettings_Type GetFieldByName(string field_name)
        {
            if (FieldCount > 0)
            {
                return _fields.FirstOrDefault(field => string.Compare(field.FieldName, field_name, true) == 0);
            }
            else
            {
                return default(FieldSettings_Type);
            }
        }

        /// <summary>
        /// Returns null rather than an empty array when there are no fields, so callers must test
        /// for null.
        /// </summary>
        internal string[] GetFieldNames() 
        {
            if (ArrayUtil.Length(_fields) > 0)
                return _fields.Select(field => field.FieldName).ToArray();
            else
                return null;
        }

        internal string GetFieldValue(FieldSettings_Type upload_field)
        {
            // Ignored fields and out-of-range columns return "", never null. For example, with a
            // 3-column row, SourceIndex 4 reads RowData[2], while SourceIndex 5 gives "" because 3
            // is not below 3.
            string field_val = "";

            if (upload_field.SourceIndex > IGNORE_COLUMN_INDEX)
            {
                if (upload_field.SourceIndex == STATIC_COLUMN_INDEX) // Static value
                {
                    // The order of the replacements matters: text produced by row placeholders is
                    // then seen by the KFI step, and each code point 19 character becomes
                    // Environment.NewLine last.
                    field_val = upload_field.StaticValue.NonNull();


                    // Replace any field placeholders in the supplied static value
                    field_val = UploadUtil.ReplaceUploadFieldValuePlaceholders(field_val, RowData, _replaceSettings);

                    // Replace any KFI placeholders in the supplied static value
                    field_val = _kfiCode.ReplacePlaceholders(field_val, _replaceSettings);

                    // Replace any control char placeholders in the supplied static value
                    field_val = field_val.Replace(Char.ConvertFromUtf32(19), Environment.NewLine); 
                }
                else if ((upload_field.SourceIndex-FIELD_INDEX_OFFSET) < RowDataCount) // File column value
                {
                    // Index 2 or more is ensured here, so the subtraction never goes below zero.
                    field_val = RowData[upload_field.SourceIndex-FIELD_INDEX_OFFSET];
                }
            }

            return field_val;
        }

        internal static bool  FieldIsNull(FieldSettings_Type upload_field)
        {

            // A field counts as null when it has no name, whatever its SourceIndex.
            return string.IsNullOrEmpty(upload_field.FieldName) ; 
        }

        internal static bool FieldIsCustom(FieldSettings_Type upload_field) { return VariantBool.ToBool(upload_field.CustomField); }

        internal static bool FieldIsIgnored(FieldSettings_Type upload_field)
        {
            // Negative indexes count as ignored as well.
            return upload_field.SourceIndex <= IGNORE_COLUMN_INDEX;
        }

        internal static bool FieldIsStatic(FieldSettings_Type upload_field)
        {
            return upload_field.SourceIndex == STATIC_COLUMN_INDEX;
        }
    }

    /// <summary>
    /// Keeps the status state itself and forwards each change to the handler, so callers set the
    /// maximum and position without touching the dialog.
    /// </summary>
    internal class UploadStatusProvider : IStatusProvider
    {
        private IProgressable _progressHandler;
        private int _progressIncrements;
        private int _progressPosition;
        private string _statusMessage;

        internal UploadStatusProvider(IProgressable progress_handler)
        {
            _progressHandler = progress_handler;
        }

        #region IStatusProvider Implementation
        public void IncrementStatus(string status_message)
        {
            _statusMessage = status_message;
            // The position rises by one before reporting, so position 3 of 10 is shown as 4 of 10.
            _progressPosition++;

            // !!! It's been assumed that the current progress position has been set prior to calling this method
            ProgressUtil.IncrementProgress(_progressHandler, status_message, _progressPosition, _progressIncrements);
        }

        public int ProgessIncrements
        {
            get { return _progressIncrements; }
            // Each setter reports at once using the stored message and the other value, so setting
            // the maximum before the position shows the intended ratio.
            set 
            {
                _progressIncrements = value;
                ProgressUtil.IncrementProgress(_progressHandler, _statusMessage, _progressPosition, _progressIncrements);
            }
        }

        public int ProgressPosition
        {
            get { return _progressPosition; }
            set 
            {
                _progressPosition = value;
                ProgressUtil.IncrementProgress(_progressHandler, _statusMessage, _progressPosition, _progressIncrements);
            }
        }

        /// <summary>
        /// Sets the position outright instead of adding one, while keeping the current maximum.
        /// </summary>
        public void SetStatus(string status_message, int progress_position)
        {
            _statusMessage = status_message;
            _progressPosition = progress_position;
            ProgressUtil.IncrementProgress(_progressHandler, status_message, progress_position, _progressIncrements);
        }

        public string StatusMessage
        {
            get { return _statusMessage; }
        }
        #endregion

    }
}
