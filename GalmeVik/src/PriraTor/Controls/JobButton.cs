/*
 * Turns a job-button model into the look of one button. UpdateButton picks the colour, icon and
 * numbered caption from the model and its matching job, then ResizeButton recomputes the font,
 * padding and alignment. Painting adds a description line and an optional file count. Text changes
 * and resizes rerun the font sizing, so captions shrink to fit unless a forced size is set.
 * Clearing or unassigning the model falls back to a blank grey button, and the icons loaded in the
 * constructor are disposed with the control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Properties;
using PriraTor.Primitives.Extensions;

namespace PriraTor.Controls
{
    public partial class JobButton : IconButton
    {
        /// <summary>
        /// This stays -1 until it is set. The ButtonNumber getter also reports -1 whenever no model
        /// is attached.
        /// </summary>
        private int _buttonNumber = -1;

        public JobButton(GalmeVik.Common.AppContext context)
        {
            _context = context;

            // This is the starting caption font. SetBoldFont replaces it with a computed size
            // whenever the text or the size changes.
            Font = new Font(Font.FontFamily, 12, FontStyle.Bold);
            _descriptionFont = new Font(Font.FontFamily, 8, FontStyle.Regular);
            TextAlign = ContentAlignment.TopLeft;
            Margin = new Padding(MAX_BUTTON_MARGIN);
            Padding = new Padding(LEFT_PADDING, MIN_TOP_PADDING, RIGHT_PADDING, BOTTOM_PADDING);
            // With mnemonics off, an ampersand in a job name or alias shows as itself instead of
            // underlining the next letter.
            UseMnemonic = false;

            _scanIcon = Resources.ScanButton;
            _importFileIcon = Resources.ImportFileButton;
            _importFileFromEDRMSIcon = Resources.ImportFileFromEDRMSButton;
            _importFolderIcon = Resources.ImportFolderButton;
            _importFolderFromEmailIcon = Resources.ImportFolderFromEmailButton;
            _uploadIcon = Resources.UploadButton;
            _barcodeIcon = Resources.BarcodeButton;
            _commandIcon = Resources.CommandLineButton;
            _commitIcon = Resources.CommitButton;
            _auditReportIcon = Resources.AuditReportButton;
            _kfiLookupIcon = Resources.KFILookupButton;
            _urlIcon = Resources.URLButton;
            _keyboardIcon = Resources.HotkeyButton;
            _loadDocumentsIcon = Resources.LoadButton;

            IconSize = 32;
            IconMargin = MAX_BUTTON_MARGIN;
            IconAlignment = ContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// Disposes the description font and every icon loaded in the constructor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _descriptionFont.Dispose();
                _scanIcon.Dispose();
                _importFileIcon.Dispose();
                _importFileFromEDRMSIcon.Dispose();
                _importFolderIcon.Dispose();
                _importFolderFromEmailIcon.Dispose();
                _uploadIcon.Dispose();
                _barcodeIcon.Dispose();
                _commandIcon.Dispose();
                _commitIcon.Dispose();
                _auditReportIcon.Dispose();
                _kfiLookupIcon.Dispose();
                _urlIcon.Dispose();
                _keyboardIcon.Dispose();
                _loadDocumentsIcon.Dispose();
            }

            base.Dispose(disposing);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ResizeButton();
        }

        /// <summary>
        /// The suggested size depends on how wide the caption is, so new text is measured again. A
        /// nonzero forced size keeps its font.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            CalcSuggestedFontSize();
            if (_forcedFontSize == 0)
            {
                SetBoldFont(_suggestedFontSize);
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);

            Graphics graphics = pevent.Graphics;
            // MIN_HEIGHT_FOR_DESCRIPTION is 0, so any visible button that has a description draws
            // it.
            if (Height > MIN_HEIGHT_FOR_DESCRIPTION && !String.IsNullOrEmpty(ButtonDescription))
            {
                // The description starts below the caption. With top padding 10, a font height of
                // 20 and description padding 6, it begins at y = 36.
                int desc_top = Padding.Top + FontHeight + _descriptionPadding;
                TextFormatFlags desc_flags = TextFormatFlags.WordBreak;
                // The white copy sits one pixel up and left of the dark copy drawn next, which
                // gives the dark text a light edge. Both wrap within the space right of the icon,
                // 6 pixels in from the right and the bottom.
                TextRenderer.DrawText(graphics, ButtonDescription, _descriptionFont, new Rectangle(TEXT_LEFT, desc_top, ClientSize.Width - TEXT_LEFT - 6, ClientSize.Height - desc_top - 6), Color.White, desc_flags);
                TextRenderer.DrawText(graphics, ButtonDescription, _descriptionFont, new Rectangle(53, desc_top + 1, ClientSize.Width - TEXT_LEFT - 6, ClientSize.Height - (desc_top + 1) - 6), Color.DarkSlateGray, desc_flags);
            }

            // Only assigned job buttons with an Import or Fax action and ShowFileCount set show
            // the count.
            if (ButtonShowFileCount)
            {
                string count_text = ButtonFileCount.ToString();
                TextFormatFlags text_flags = TextFormatFlags.Bottom | TextFormatFlags.Right | TextFormatFlags.SingleLine;
                Size text_size = TextRenderer.MeasureText(count_text, Font);
                // The count sits in the bottom-right corner inside the padding. On a 280 by 56
                // client area, a 20 by 18 text is placed at (254, 32).
                Rectangle text_plot_rect = new Rectangle(ClientSize.Width - RIGHT_PADDING - text_size.Width, ClientSize.Height - BOTTOM_PADDING - text_size.Height, text_size.Width, text_size.Height);
                TextRenderer.DrawText(graphics, count_text, Font, text_plot_rect, ForeColor, text_flags);
            }
        }

        //-------------------------------


        /// <summary>
        /// Replaces the button font with a bold one of the given size. The control keeps its old font
        /// when the new one is equal to it, so only a replaced font is disposed.
        /// </summary>
        private void SetBoldFont(float size)
        {
            Font old_font = Font;
            Font = new Font(Font.FontFamily, size, FontStyle.Bold);
            if (!ReferenceEquals(Font, old_font)) old_font.Dispose();
        }

        private void ResizeButton()
        {
            // The suggested size is always recalculated, so SuggestedFontSize stays current even
            // when a forced size wins.
            CalcSuggestedFontSize();
            if (ForceFontSize == 0)  // if caller has forced a font size, don't auto-adjust it
            {
                SetBoldFont(_suggestedFontSize);
            }
            // Buttons taller than 68 pixels get 8 pixels between caption and description. Smaller
            // ones get 6.
            if (Height > 68)   // give extra room for overlay with description
            {
                _descriptionPadding = MID_BUTTON_MARGIN;
            }
            else
            {
                _descriptionPadding = (MID_BUTTON_MARGIN - 2);
            }

            // Assigned buttons use ScaledPadding, whose top grows with height: a button 90 pixels
            // tall gives (int)(90 / 60 * 10) = 15, and below 60 it stays 10. An unassigned button
            // centres its text with no padding.
            if (ButtonIsAssigned)
            {
                Padding = ScaledPadding;
                TextAlign = ContentAlignment.TopLeft;
            }
            else
            {
                Padding = new Padding(0);
                TextAlign = ContentAlignment.MiddleCenter;
            }
        }

        //-----

        private void SetButtonMode(JobButtonDisplayMode_Enum mode)
        {
            _displayMode = mode;

            // In Assign mode only buttons that have a type stay enabled. Any other mode enables
            // every button.
            if (mode == JobButtonDisplayMode_Enum.Assign)
            {
                Enabled = ButtonIsAssigned; //allows context button to work on unassigned buttons
            }
            else
            {
                Enabled = true;
            }

            UpdateButton();  //must have this, or if a button was disabled now, it won't update to be reflecting the disabled flag (in screen mode)
        }

        public void UpdateButton()
        {
            if (ButtonIsAssigned)
            {
                try
                {
                    // A colour string that ColorTranslator cannot parse throws here. The catch
                    // below then skips the icon and caption updates for this call.
                    BackColor = ColorTranslator.FromHtml(ButtonColour);

                    switch (ButtonType)
                    {
                        case JobButtonTypes.Job:
                            {
                                // The job may not be found by name. With a null job, the Import
                                // and Fax cases fall back to the plain file or folder icon.
                                Job job = _context.Settings.UserSettings.Jobs.ItemOrNullByName(ButtonName);

                                switch (ButtonJobAction)
                                {
                                    case DocumentSources.Scan:
                                        Icon = _scanIcon;
                                        break;
                                    case DocumentSources.Import:
                                        if (job != null && JobUtil.ImportFromEdrmsEnabled(job, _context))
                                        {
                                            Icon = _importFileFromEDRMSIcon;
                                        }
                                        else
                                        {
                                            Icon = _importFileIcon;
                                        }
                                        break;
                                    case DocumentSources.Fax:
                                        if (job != null && JobUtil.JobImportsFromImapOrPop3(job))
                                        {
                                            Icon = _importFolderFromEmailIcon;
                                        }
                                        else
                                        {
                                            Icon = _importFolderIcon;
                                        }
                                        break;
                                    // Any other job action shows no icon.
                                    default:
                                        Icon = null;
                                        break;
                                }

                            }
                            break;
                        case JobButtonTypes.PrintAudit:
                            Icon = _auditReportIcon;
                            break;
                        case JobButtonTypes.Barcode:
                            Icon = _barcodeIcon;
                            break;
                        case JobButtonTypes.CommandLine:
                            Icon = _commandIcon;
                            break;
                        case JobButtonTypes.Commit:
                            Icon = _commitIcon;
                            break;
                        case JobButtonTypes.KeyboardHotkey:
                            Icon = _keyboardIcon;
                            break;
                        case JobButtonTypes.LoadBatch:
                            Icon = _loadDocumentsIcon;
                            break;
                        case JobButtonTypes.Scan:
                            Icon = _uploadIcon;
                            break;
                        case JobButtonTypes.KFILookup:
                            Icon = _kfiLookupIcon;
                            break;
                        case JobButtonTypes.URL:
                            Icon = _urlIcon;
                            break;
                        default:
                            Icon = null;
                            break;
                    }

                    // Commit and LoadBatch captions fall back to a prefixed job name. With number
                    // 3, no alias and job Invoices, a Commit button reads "3. Commit: Invoices",
                    // and with no name it reads "3. Commit: < Select a job >".
                    switch (ButtonType)
                    {
                        case JobButtonTypes.Commit:
                            if (ButtonAlias != "")
                            {
                                Text = String.Format(BUTTON_TEXT_FORMAT, ButtonNumber, ButtonAlias);
                            }
                            else
                            {
                                string job_name = ButtonName;
                                if (job_name == "")
                                {
                                    job_name = BUTTON_NO_JOB_TEXT;
                                }
                                Text = String.Format(BUTTON_TEXT_FORMAT, ButtonNumber, COMMIT_BUTTON_TEXT + job_name);
                            }
                            break;
                        case JobButtonTypes.LoadBatch:
                            if (ButtonAlias != "")
                            {
                                Text = String.Format(BUTTON_TEXT_FORMAT, ButtonNumber, ButtonAlias);
                            }
                            else
                            {
                                string job_name = ButtonName;
                                if (job_name == "")
                                {
                                    job_name = BUTTON_NO_JOB_TEXT;
                                }
                                Text = String.Format(BUTTON_TEXT_FORMAT, ButtonNumber, LOAD_BUTTON_TEXT + job_name);
                            }
                            break;
                        // Other types use the alias, else the name, and stay blank when both are
                        // empty.
                        default:
                            string btn_name = (ButtonAlias != "") ? ButtonAlias : ButtonName;

                            if (btn_name != "")
                            {
                                Text = String.Format(BUTTON_TEXT_FORMAT, ButtonNumber, btn_name);
                            }
                            else
                            {
                                Text = "";
                            }

                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Errors are only logged. Resizing and repainting below still run.
                    MireTo.DebugError(ex);
                }
            }
            else
            {
                // No model, or a None type, gives a blank grey button with no icon.
                Icon = null;
                Text = "";
                BackColor = ColorTranslator.FromHtml(BUTTON_DEFAULT_COLOUR);
            }

            // This runs on both paths, so padding and text alignment follow the assigned state.
            ResizeButton();
            Invalidate();
        }

        /// <summary>
        /// ButtonType is cleared first, so the UpdateButton run by each later setter already takes
        /// the unassigned path. With no model, every setter does nothing and only the icon is
        /// cleared.
        /// </summary>
        public void UnassignButton()
        {
            ButtonType = JobButtonTypes.None;
            ButtonName = "";
            ButtonAlias = "";
            ButtonDescription = "";
            ButtonColour = "";

            ButtonCommandAction = "";
            ButtonJobAction = DocumentSources.None;
            ButtonScanProfile = "";
            ButtonShowFileCount = false;
            ButtonKeystrokes = null;
            Icon = null;
        }

        public void ClearButton()
        {
            // Without a model, ButtonType reads None and ButtonNumber reads -1, so the update
            // below draws the blank unassigned button.
            _model = null;
            Icon = null;
            UpdateButton();
        }
    }


}
