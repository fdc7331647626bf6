/*
 * Line ending choices and an upload processing contract with a halt flag, status text and current
 * record.
 */
using GalmeVik.Uploads;

namespace GalmeVik.Dialogs
{
    internal enum LineEndings
    {
        LF,
        CRLF
    }

    interface IUploadProcessing
    {
        bool HaltUpload { get;
                        set; }

        void SetStatus(string status_text);

        bool SetCurrentRecord(IUploadIndexRecord current_record);

    }
}
