namespace GalmeVik.Dialogs
{
    /// <summary>
    /// A progress dialog as ProgressableWrapper drives it; ProgressDialogManager implements it and
    /// marshals each member onto the dialog's own thread.
    /// </summary>
    internal interface IProgressDialog
    {
        bool AutoClose { get; set; }

        bool EnableCancelButton { get; set; }

        bool ShowCloseCheckBox { get; set; }

        bool BePessimistic { get; set; }

        int CloseDelay { get; set; }

        int StatusMax { get; set; }

        bool UserCancelled { get; }

        void CloseForm();

        void UpdateStatus(string status_message, int status_increment);

        void Complete(string status_message);

        void SetCaption(string string_caption);

        void UpdateStatusValue(int status_value);
    }
}
