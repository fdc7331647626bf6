/*
 * Collects recipients, subject, body and a return-receipt flag for a fixed set of attachment
 * paths, then sends them by SMTP or Simple MAPI depending on the current job's email client type.
 * The public ShowDialog overload must be used because it stores the attachment paths and the
 * current job before handing SetupForm to the base dialog routine. LoadSettings fills the fields
 * from the job, SaveSettings writes them back and saves the application settings, and SendEmail
 * reads the fields again at send time.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using GalmeVik.Common;
using GalmeVik.Email;
using GalmeVik.Extensions;
using GalmeVik.Settings;

using PriraTor.Models;
using PriraTor.Primitives.Extensions;

namespace GalmeVik.Dialogs
{
  public partial class SendEmail_Form : OIForm
  {
    /// <summary>
    /// Set once in ShowDialog. SetupForm skips the list when this is null, and it is passed
    /// unchanged to both senders.
    /// </summary>
    private string[] _attachmentPaths;
    /// <summary>
    /// The current job is both the source of the saved email fields and the place they are written
    /// back to.
    /// </summary>
    private Job _job;

    public SendEmail_Form()
    {
      InitializeComponent();
    }

    public System.Windows.Forms.DialogResult ShowDialog(Common.AppContext context, System.Windows.Forms.IWin32Window owner,
       System.Collections.Generic.IEnumerable<string> attachment_paths)
    {
      // Materialising the sequence once means the label count, the list box and the send all see
      // the same paths.
      _attachmentPaths = attachment_paths.ToArray();
      _job = SettingsUtil.CurrentJob(context);
      return ShowDialog(context, owner, SetupForm, null);
    }

    private void SaveSettings()
    {
      try
      {
        Cursor = Cursors.WaitCursor;
        UseWaitCursor = true;

        MireTo.DebugMessage("Saving email settings", MessageSeverity.InfoDetail);

        _job.EmailTo = To_TextBox.Text.NonNull();
        _job.EmailCC = CC_TextBox.Text.NonNull();
        _job.EmailSubject = Subject_TextBox.Text.NonNull();
        _job.EmailBody = Message_TextBox.Text.NonNull();
        _job.EmailReturnReceipt = ReturnReceipt_CheckBox.Checked;

        // The job fields change in memory first, and this call serialises and saves the
        // application settings.
        SettingsUtil.SerialiseAndSaveAppSettings(_context);
      }
      catch (Exception ex)
      {
        MireTo.DebugError(ex);
        // A save failure leaves the dialog open with the exception message in the status line.
        UpdateStatusMessage(ex.Message);
      }
      finally
      {
        Cursor = Cursors.Default;
        UseWaitCursor = false;
      }
    }

    private void LoadSettings()
    {
      try
      {
        Cursor = Cursors.WaitCursor;
        UseWaitCursor = true;

        MireTo.DebugMessage("Loading email settings", MessageSeverity.InfoDetail);

        To_TextBox.Text = _job.EmailTo;
        CC_TextBox.Text = _job.EmailCC;
        Subject_TextBox.Text = _job.EmailSubject;
        Message_TextBox.Text = _job.EmailBody;
        ReturnReceipt_CheckBox.Checked = _job.EmailReturnReceipt;
      }
      catch (Exception ex)
      {
        MireTo.DebugError(ex);
      }
      finally
      {
        Cursor = Cursors.Default;
        UseWaitCursor = false;
      }
    }

    private bool SetupForm()
    {
      try
      {
        Cursor = Cursors.WaitCursor;
        UseWaitCursor = true;

        Text = ApplicationInstance.ApplicationName + " - Send Email";

        // Clears the designer's placeholder status text.
        UpdateStatusMessage("");

        if (_attachmentPaths != null)
        {
          // Three paths, for example, give "3 Attached Files:".
          Attachments_Label.Text = string.Format("{0} Attached Files:", _attachmentPaths.Length);
          Attachments_ListBox.Fill(_attachmentPaths, true, false);
        }

        // Load saved options.
        LoadSettings();

        Cursor = Cursors.Default;
        UseWaitCursor = false;
        return true;
      }
      catch (Exception ex)
      {
        MireTo.DebugError(ex);
        // A false result reports to the base dialog routine that setup failed.
        return false;
      }
    }

    /// <summary>
    /// Only semicolons separate addresses, matching the tooltip's "a;b" format.
    /// </summary>
    private readonly char[] EMAIL_DELIMITER = new[] { ';' };

    private void UpdateStatusMessage(string message)
    {
      StatusText_Label.Text = message;
      // Refresh repaints at once, so "Sending Email" is visible before the send blocks the UI
      // thread.
      StatusText_Label.Refresh();
    }
    private bool SendEmail(ref string error_message)
    {
      bool b_success = false;
      error_message = "";

      try
      {
        Cursor = Cursors.WaitCursor;
        UseWaitCursor = true;

        UpdateStatusMessage("Sending Email");

        // Split keeps empty entries, so "a@x;b@y;" yields three items with a blank last one, and
        // an empty CC box yields one empty string.
        var to = To_TextBox.Text.Split(EMAIL_DELIMITER);
        var cc = CC_TextBox.Text.Split(EMAIL_DELIMITER);

        var subject = Subject_TextBox.Text;
        var message = Message_TextBox.Text;
        var return_receipt = ReturnReceipt_CheckBox.Checked;

        // Outlook falls through to SMTP. Any other client type sends nothing, so b_success stays
        // false and the status shows the empty error_message.
        switch (_job.EmailClientType)
        {
          case EmailClientTypes.Outlook:
          case EmailClientTypes.Smtp:
            if (_job.EmailClientType == EmailClientTypes.Outlook)
            {
              MireTo.DebugMessage("Sending email via Outlook is no longer supported, using SMTP instead", MessageSeverity.InfoDetail);
            }

            var smtpConnectionOptions = SmtpUtil.GetSmtpConnectionOptions(UserSettings);
            var smtpSendEmailOptions = SmtpUtil.CreateSmtpSendEmailOptions(UserSettings, to, cc, null, subject, false, message, _attachmentPaths);
            // The return-receipt flag is set on the options after they are built.
            smtpSendEmailOptions.ReturnReceipt = return_receipt;

            MireTo.DebugMessage("Sending email via SMTP", MessageSeverity.InfoDetail);
            b_success = SmtpUtil.SendEmail(_context.Settings, smtpConnectionOptions, smtpSendEmailOptions, true, true, ref error_message);
            break;

          case EmailClientTypes.Mapi:
            MireTo.DebugMessage("Sending email via MAPI", MessageSeverity.InfoDetail);

            // The form's window handle is passed to MAPI, and the extra out flag is discarded.
            b_success = SimpleMapiUtil.SendMail(this.Handle, to, cc, subject,
               message, _attachmentPaths, return_receipt, out bool _, out error_message);
            break;
        }

        // The status shows error_message only on a reported failure. An exception is logged
        // and its message replaces the "Sending Email" text.
        if (!b_success)
        {
          UpdateStatusMessage(error_message);
        }
      }
      catch (Exception ex)
      {
        MireTo.DebugError(ex);
        error_message = ex.Message;
        UpdateStatusMessage(error_message);
      }
      finally
      {
        Cursor = Cursors.Default;
        UseWaitCursor = false;
      }

      return b_success;
    }

    private void UpdateEmailButton()
    {
      // Trimming keeps the send button disabled when To holds only whitespace.
      string to_addresses = To_TextBox.Text.Trim();

      Email_Button.Enabled = !string.IsNullOrEmpty(to_addresses);
    }

    private void SaveSettings_Button_Click(object sender, EventArgs e)
    {
      SaveSettings();
    }
    private void Email_Button_Click(object sender, EventArgs e)
    {
      string msg = "";
      // On failure the dialog stays open and the status line already holds the error, so msg is
      // not used here.
      if (SendEmail(ref msg))
      {
        MireTo.DebugMessage("SendEmail successful", MessageSeverity.InfoNormal);
        DialogResult = DialogResult.OK;
        Close();
      }
    }
    private void To_TextBox_TextChanged(object sender, EventArgs e)
    {
      UpdateEmailButton();
    }

    private void Cancel_Button_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }
  }
}
