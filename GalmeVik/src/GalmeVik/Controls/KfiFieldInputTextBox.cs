namespace GalmeVik.Controls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.Layout;
    using GalmeVik.Common;
    using GalmeVik.Interop;
    using GalmeVik.Dialogs;

    /// <summary>
    /// Represents a Windows text box control.
    /// </summary>
    public class KfiFieldInputTextBox : RichTextBox , IComboboxOrTextbox
    {
        /// <summary>
        /// Resizes the box to its preferred size on every layout pass, using its current width as
        /// the proposal and 0 so the height is left unbounded.
        /// </summary>
        private class CustomLayoutEngine : LayoutEngine
        {
            private static CustomLayoutEngine _instance;

            public static CustomLayoutEngine Instance
            {
                get
                {
                    if (_instance == null) {
                        _instance = new CustomLayoutEngine();
                    }

                    return _instance;
                }
            }


            /// <summary>
            /// A container of any other type gives null here and throws on the next line.
            /// </summary>
            public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
            {
                KfiFieldInputTextBox textBox = container as KfiFieldInputTextBox;
                
                var availableProposedSize = new Size(textBox.Width, 0);
                Size preferredSize = textBox.GetPreferredSize(availableProposedSize);
                
                if ( textBox.Size != preferredSize)
                {
                     textBox.Size = preferredSize;

                    // Scrolling to the caret after a resize keeps the insertion point in view when
                    // the height has shrunk to the line limit.
                    textBox.ScrollToCaret();
                }

                // Returning false tells the parent no further layout is needed from this control.
                return false;
            }
        }

        private const int EM_GETLINECOUNT = 0xba;
        private const int MAX_LINES_LIMIT = 10;
        private const string MEASURE_STRING = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

        private ContextMenu _contextMenu;
        private MenuItem _cutMenuItem;
        private MenuItem _copyMenuItem;
        private MenuItem _pasteMenuItem;

        private int _minLines;
        private int _maxLines;

        private bool _hasFocus;
        private bool _mouseOver;

        public bool ShowFocusCues { get; set; }

        public KfiFieldInputTextBox()
        {
               SetupContextMenu();
        }


        private void SetupContextMenu()
        {
            try
            {
                _contextMenu = new ContextMenu();

                _contextMenu.Popup += OnContextMenuPopup;

                _cutMenuItem = _contextMenu.MenuItems.Add("Cut", OnCutMenuItemClick);
                _copyMenuItem = _contextMenu.MenuItems.Add("Copy", OnCopyMenuItemClick);
                _pasteMenuItem = _contextMenu.MenuItems.Add("Paste", OnPasteMenuItemClick);


                ContextMenu = _contextMenu;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

        }


        /// <summary>
        /// Items are enabled when the menu opens, so they reflect the selection and clipboard at
        /// that moment.
        /// </summary>
        private void OnContextMenuPopup(object sender, EventArgs e)
        {
            try
            {
                _cutMenuItem.Enabled = SelectionLength > 0;
                _copyMenuItem.Enabled = SelectionLength > 0;
                _pasteMenuItem.Enabled = Clipboard.ContainsText(TextDataFormat.UnicodeText);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

        }


        private void OnCutMenuItemClick(object sender, EventArgs e)
        {
            Cut();
        }


        private void OnCopyMenuItemClick(object sender, EventArgs e)
        {
            Copy();
        }


        private void OnPasteMenuItemClick(object sender, EventArgs e)
        {
            // Pasting only the Unicode text format drops rich formatting from the clipboard.
            Paste(DataFormats.GetFormat(DataFormats.UnicodeText));
        }


        /// <summary>
        /// Gets a value used to implement custom layout logic for a control.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Windows.Forms.Layout.LayoutEngine"/> that is used to determine the layout for this control.
        /// </returns>
        public override LayoutEngine LayoutEngine => CustomLayoutEngine.Instance;


        /// <summary>
        /// Gets or sets the minimum number of lines for this RichTextBox.
        /// </summary>
        /// <returns>
        /// The minimum number of lines for this RichTextBox. Values below 1 are treated as 1.
        /// </returns>
        public int MinLines
        {
            get => _minLines;

            set
            {
                if (_minLines != value)
                {
                    _minLines = value;
                    OnMinLinesChanged();
                }
            }
        }


        private void OnMinLinesChanged()
        {
            PerformLayout(this, "MinLines");
        }


        /// <summary>
        /// Gets or sets the maximum number of lines for this RichTextBox.
        /// </summary>
        /// <returns>
        /// The maximum number of lines for this RichTextBox. Zero or less uses the built-in line limit.
        /// </returns>
        public int MaxLines
        {
            get => _maxLines;

            set
            {
                if (_maxLines != value)
                {
                    _maxLines = value;
                    OnMaxLinesChanged();
                }
            }
        }


        private void OnMaxLinesChanged()
        {
            PerformLayout(this, "MaxLines");
        }


        /// <summary>
        /// Gets or sets the maximum number of characters the user can type or paste into the text box control.
        /// </summary>
        /// <returns>
        /// The number of characters that can be entered into the control. If the value of this property is zero, then the maximum number of characters is not specified by the <see cref="T:System.Windows.Forms.TextBoxBase"/> control.
        /// </returns>
        public new int MaxLength
        {
            get => base.MaxLength;
            set
            {
                if (base.MaxLength != value)
                {
                    base.MaxLength = value;
                    PerformLayout();
                }
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.RichTextBox.TextChanged"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            PerformLayout();
        }


        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.KeyDown"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.KeyEventArgs"/> that contains the event data. </param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Ctrl+V is taken over so that only plain text is pasted; Return is swallowed so the
            // field never gets a line break.
            if (e.Control && e.KeyCode == Keys.V)
            {
                Paste(DataFormats.GetFormat(DataFormats.UnicodeText));
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
            }

            base.OnKeyDown(e);
        }


        #region Draw(Border)

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.RichTextBox.Enter"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            _hasFocus = true;
            DrawRichTextBoxBorder();
        }


        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.RichTextBox.Leave"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);

            _hasFocus = false;
            if (ShowFocusCues)
            {
                var r = Bounds;
                r.Inflate(2, 2);
                // The focus cue is drawn two pixels outside the bounds on the parent, so that band
                // must be invalidated or the old cue stays on screen.
                ControlBorderRenderer.InvalidateBorder(Parent, r);
            }

            DrawRichTextBoxBorder();
        }


        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.RichTextBox.MouseEnter"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);

            _mouseOver = true;
            DrawRichTextBoxBorder();
        }


        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.RichTextBox.MouseLeave"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            _mouseOver = false;
            DrawRichTextBoxBorder();
        }


        /// <summary>
        /// Overrides <see cref="M:System.Windows.Forms.Control.WndProc(System.Windows.Forms.Message@)"/>.
        /// </summary>
        /// <param name="m">The Windows <see cref="T:System.Windows.Forms.Message"/> to process.</param>
        protected override void WndProc(ref Message m)
        {
            const int WM_MOUSEWHEEL = 0x020A;
            // Ctrl+wheel is dropped before it reaches the base control, so the rich text box never
            // zooms.
            if (m.Msg == WM_MOUSEWHEEL && (ModifierKeys & Keys.Control) != 0)
            {
                return;
            }

            base.WndProc(ref m);

            // WM_PAINT = 0x0F
            if (m.Msg == 15)
            {
                DrawRichTextBoxBorder();
            }
        }

        private void DrawRichTextBoxBorder()
        {
            // Only borderless boxes get the custom border. With a standard border style nothing is
            // drawn here.
            if ((Parent == null) || !Visible || (BorderStyle != BorderStyle.None))
            {
                return;
            }

            var clip = Bounds;
            clip.Inflate(1, 1);
            using (var g = Parent.CreateGraphics())
            {
                if (!Enabled)
                {
                    ControlBorderRenderer.RenderBorder(g, RenderBorderStyle.Disabled, clip);
                }
                else if (_hasFocus)
                {
                    if (ShowFocusCues)
                    {
                        // With focus cues on, a second focused border is drawn one pixel further
                        // out, and the rectangle is restored for the inner border.
                        clip.Inflate(1, 1);
                        ControlBorderRenderer.RenderBorder(g, RenderBorderStyle.Focused, clip);
                        clip.Inflate(-1, -1);
                    }

                    ControlBorderRenderer.RenderBorder(g, RenderBorderStyle.Focused, clip);
                }
                else if (_mouseOver)
                {
                    ControlBorderRenderer.RenderBorder(g, RenderBorderStyle.Hot, clip);
                }
                else
                {
                    ControlBorderRenderer.RenderBorder(g, RenderBorderStyle.Normal, clip);
                }
            }
        }


        #endregion

        /// <summary>
        /// Processes a command key.
        /// </summary>
        /// <returns>true if the character was processed by the control; otherwise, false.</returns>
        /// <param name="m">A <see cref="T:System.Windows.Forms.Message"/>, passed by reference, that represents the Win32 message to process. </param><param name="keyData">One of the <see cref="T:System.Windows.Forms.Keys"/> values that represents the key to process. </param>
        protected override bool ProcessCmdKey(ref Message m, Keys keyData)
        {
            // Ctrl+E is turned into SpecialKeyPress carrying character 5 and reported as handled,
            // so the base control never processes it.
            if (keyData != (Keys.E | Keys.Control))
            {
                return base.ProcessCmdKey(ref m, keyData);
            }

            SpecialKeyPress?.Invoke(this, new KeyPressEventArgs((char)5));
            return true;
        }

        private Size GetTextPadding()
        {
            // Non-client size plus padding, plus fixed extras for bordered styles. It is
            // subtracted before measuring and added back to the result.
            var size = SizeFromClientSize(Size.Empty);
            size += Padding.Size;
            if (BorderStyle != BorderStyle.None)
            {
                size += new Size(0, 3);
            }

            if (BorderStyle == BorderStyle.FixedSingle)
            {
                size += new Size(2, 2);
            }

            return size;
        }

        private TextFormatFlags GetTextFormatFlags()
        {
            var flags = TextFormatFlags.NoPrefix;
            if (!Multiline)
            {
                flags |= TextFormatFlags.SingleLine;
            }
            else if (WordWrap)
            {
                flags |= TextFormatFlags.WordBreak;
            }

            return flags;
        }


        public override Size GetPreferredSize(Size proposed_size)
        {
            var textPadding = GetTextPadding();

            // A zero dimension in the proposal is treated as unbounded before the padding is
            // removed.
            var availableProposedSize = proposed_size.ConvertZeroToUnbounded() - textPadding;

            int height = PreferredHeight - textPadding.Height;

            int width = 0;
            if (MaxLength > 0)
            {
                // Average character width times MaxLength. For example, if the 36-character sample
                // measures 252 px, that is 7 px per character, and MaxLength 20 gives 140 px. The
                // result is capped to the available width. With MaxLength 0 the width stays 0.
                double measuredWidth = (double)TextRenderer.MeasureText(MEASURE_STRING, Font, availableProposedSize, GetTextFormatFlags()).Width / MEASURE_STRING.Length * (double)MaxLength;
                width = (int)Math.Min(measuredWidth, (double)availableProposedSize.Width);
                if (width > availableProposedSize.Width)
                {
                    width = availableProposedSize.Width;
                }
            }

            if (WordWrap)
            {
                // Asks the native control for its wrapped line count, which also creates the
                // handle if it does not exist yet.
                int lineCount = UnsafeNativeMethods.SendMessage(Handle, EM_GETLINECOUNT, 0, 0);

                // At least max(MinLines, 1) lines and at most MaxLines, capped at 10. For example,
                // MinLines 2, MaxLines 0 and 14 wrapped lines give 10 lines.
                lineCount = Math.Max(Math.Max(MinLines, 1), lineCount);
                lineCount = Math.Min(Math.Min((MaxLines > 0) ? MaxLines : MAX_LINES_LIMIT, MAX_LINES_LIMIT), lineCount);
                height = lineCount * (FontHeight + 2);
            }

            return new Size(width, height) + textPadding;
        }

        int IComboboxOrTextbox.SelectionStart
        {
            get => SelectionStart;

            set => SelectionStart = value;
        }

        public event KeyPressEventHandler SpecialKeyPress;
    }

}
