/*
 * A composite WinForms field editor made of a caption label, an optional browse button, a rich
 * text box or a combo box for input, and an optional retain check box. Only one input control is
 * active at a time: UpdateEditControl picks the combo box when the list holds more than one item,
 * and otherwise a single-line or multiline text box. It moves text and selection across when the
 * active control changes. Public Text, selection, key and TextChanged members always go to the
 * active control, and child events are re-raised as this control's own events. Sizing and
 * placement are done by the nested ControlLayout engine, which stacks the caption above one input
 * row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using PriraTor.Models;
using PriraTor.Windows.WinForms.Controls;
using GalmeVik.Common;
using GalmeVik.KFI.Controls;
using MireTo = GalmeVik.Common.MireTo;

namespace GalmeVik.Controls
{
    [ComVisible(false)]
    public class KfiFieldInputControl : Control, IKfiFieldInputControlEx, IKfiFieldInputControl
    {
        #region Events

        public event EventHandler BrowseClick;

        public event EventHandler RetainClick;

        public event EventHandler RetainAllClick;

        public event EventHandler RetainNoneClick;

        public event MouseEventHandler CaptionMouseDown;

        /// <summary>
        /// Hides Control.TextChanged. It is raised only from OnTextChanged, only for the active
        /// input control, and only while _suppressTextChangedCount is zero.
        /// </summary>
        public new event EventHandler TextChanged;

        public event EventHandler SelectedIndexChanged;

        /// <summary>
        /// Hides the base key events. They are raised from the child input controls' key handlers
        /// through the OnKey overrides below.
        /// </summary>
        public new event KeyEventHandler KeyDown;

        public new event KeyPressEventHandler KeyPress;

        public new event KeyEventHandler KeyUp;

        #endregion Events

        #region Constants

        private const int HIGHLIGHT_THICKNESS = 2;
        /// <summary>
        /// Horizontal offset, in pixels, of the caption in non-list layout mode. Both DoLayout and
        /// GetPreferredSize subtract it from the width available to the caption.
        /// </summary>
        private const int CAPTION_INDENT_WIDTH = 20;
        /// <summary>
        /// Applied in SetupControls. It replaces the 255-character limit set in
        /// InitializeComponent.
        /// </summary>
        private const int DEFAULT_TEXT_LIMIT = 30000;
        private const int MAXIMUM_EDIT_CONTROL_WIDTH = 2550;
        private const int MAXIMUM_EDIT_CONTROL_HEIGHT = 400;
        private const string FIELD_SAMPLE_STRING = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
        private const string RETAIN_LABEL_TEXT = "ReUse";

        #endregion Constants

        #region Fields

        /// <summary>
        /// Starts as a plain text box, which matches the designer state where the combo box is
        /// hidden and the text box is shown.
        /// </summary>
        private InputControlTypes _inputType = InputControlTypes.TextBoxControl;
        private ControlLayout _layoutEngine;
        /// <summary>
        /// Stays at -1 until the active input control first loses focus. It is then set by
        /// OnChildLostFocus.
        /// </summary>
        private int _lastSelectionStart = -1;
        private int _lastSelectionLength = 0;
        /// <summary>
        /// Nesting counter rather than a flag. Each SupressTextChangedEvent call needs a matching
        /// ResumeTextChangedEvent before TextChanged is raised again.
        /// </summary>
        private int _suppressTextChangedCount;

        private ObservableProperty<KfiProcessingModes> _layoutMode;
        private ObservableProperty<bool> _autoWrapText;
        private ObservableProperty<bool> _browseButtonEnabled;
        private ObservableProperty<bool> _browseButtonVisible;
        private ObservableProperty<int> _displayLength;
        private ObservableProperty<bool> _editControlVisible;
        private ObservableProperty<bool> _retainCheckBoxVisible;
        private ObservableProperty<int> _textRowCount;

        private IContainer components;
        private Label Title_Label;
        private Button Browse_Button;
        private CheckBox Retain_CheckBox;
        private KfiFieldInputComboBox Input_ComboBox;
        private KfiFieldInputTextBox Input_TextBox;
        private ContextMenuStrip Retain_ContextMenuStrip;
        private ToolStripMenuItem RetainAll_MenuItem;
        private ToolStripMenuItem RetainNone_MenuItem;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Builds the child controls and applies settings that depend on the environment, all while
        /// layout is suspended. Any exception is passed to MireTo.DebugError and swallowed. The
        /// finally block always resumes and performs layout, so a failure cannot leave layout
        /// suspended.
        /// </summary>
        private void SetupControls()
        {
            SuspendLayout();

            try
            {
                InitializeComponent();

                Input_TextBox.SuspendLayout();
                Input_TextBox.MaxLength = DEFAULT_TEXT_LIMIT;

                // Without visual styles the text box gets a 3D border. Otherwise it keeps the
                // borderless style from the designer, and the layout code then reserves one extra
                // pixel around it for a focus highlight.
                if (!ControlBorderRenderer.VisualStylesSupported)
                {
                    Input_TextBox.BorderStyle = BorderStyle.Fixed3D;
                }

                Input_TextBox.ResumeLayout(false);

                Input_TextBox.SuspendLayout();
                Input_ComboBox.MaxLength = DEFAULT_TEXT_LIMIT;
                Input_TextBox.ResumeLayout(false);

                // Every child forwards its focus changes to this control, so callers see a single
                // GotFocus/LostFocus for the whole field.
                Browse_Button.GotFocus += OnChildGotFocus;
                Browse_Button.LostFocus += OnChildLostFocus;

                Input_TextBox.GotFocus += OnChildGotFocus;
                Input_TextBox.LostFocus += OnChildLostFocus;

                Input_ComboBox.GotFocus += OnChildGotFocus;
                Input_ComboBox.LostFocus += OnChildLostFocus;

                Retain_CheckBox.GotFocus += OnChildGotFocus;
                Retain_CheckBox.LostFocus += OnChildLostFocus;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                ResumeLayout(false);
                PerformLayout();
            }
        }

        /// <summary>
        /// Replaces the default layout logic with the nested ControlLayout held in _layoutEngine.
        /// </summary>
        public override LayoutEngine LayoutEngine
        {
            get { return _layoutEngine; }
        }

        public KfiProcessingModes LayoutMode
        {
            get { return _layoutMode.Value; }
            set { _layoutMode.Value = value; }
        }

        private bool ListLayoutMode
        {
            get { return _layoutMode.Value == KfiProcessingModes.KfiList; }
        }

        public bool AutoWrapText
        {
            get { return _autoWrapText.Value; }
            set { _autoWrapText.Value = value; }
        }

        public bool BrowseButtonEnabled
        {
            get { return _browseButtonEnabled.Value; }
            set { _browseButtonEnabled.Value = value; }
        }

        public bool BrowseButtonVisible
        {
            get { return _browseButtonVisible.Value; }
            set { _browseButtonVisible.Value = value; }
        }

        private string _caption;

        public String GroupName { get; set; }

        /// <summary>
        /// The label text is built when Caption is assigned. With GroupName "Customer" and caption
        /// "Name" it reads "Customer - Name". Changing GroupName afterwards does not update the
        /// label until Caption is set again.
        /// </summary>
        public String Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                if (string.IsNullOrEmpty(GroupName))
                {
                    Title_Label.Text = _caption;
                }
                else
                {
                    Title_Label.Text = $"{GroupName} - {_caption}";
                }
            }
        }

        /// <summary>
        /// Exposes the caption colour as an OLE colour integer, converted both ways with
        /// ColorTranslator.
        /// </summary>
        public Int32 CaptionColour
        {
            get { return ColorTranslator.ToOle(Title_Label.ForeColor); }
            set { Title_Label.ForeColor = ColorTranslator.FromOle(value); }
        }

        public Font CaptionFont
        {
            get { return Title_Label.Font; }
            set
            {
                if (!Title_Label.Font.Equals(value))
                {
                    Title_Label.Font = value;
                }
            }
        }

        public int DisplayLength
        {
            get { return _displayLength.Value; }
            set { _displayLength.Value = value; }
        }

        public bool EditControlVisible
        {
            get { return _editControlVisible.Value; }
            set { _editControlVisible.Value = value; }
        }

        /// <summary>
        /// The getter reads the combo box font. The setter writes both input controls, so whichever
        /// one is active shows the same font.
        /// </summary>
        public Font EditControlFont
        {
            get { return Input_ComboBox.Font; }
            set
            {
                if (!Input_ComboBox.Font.Equals(value))
                {
                    Input_ComboBox.Font = value;
                    Input_TextBox.Font = value;
                }
            }
        }

        public int LastSelLength
        {
            get { return _lastSelectionLength; }
        }

        public int LastSelStart
        {
            get { return _lastSelectionStart; }
        }

        public int ListCount
        {
            get { return Input_ComboBox.Items.Count; }
        }

        public int ListIndex
        {
            get { return Input_ComboBox.SelectedIndex; }
            set { Input_ComboBox.SelectedIndex = value; }
        }

        public bool Locked
        {
            get { return GetLocked(); }
            set { SetLocked(value); }
        }

        public bool RetainCheckBoxVisible
        {
            get { return _retainCheckBoxVisible.Value; }
            set { _retainCheckBoxVisible.Value = value; }
        }

        /// <summary>
        /// These three selection members cast the active control to IComboboxOrTextbox, so they
        /// always act on whichever input is current.
        /// </summary>
        public int SelLength
        {
            get { return ((IComboboxOrTextbox)CurrentInputControl).SelectionLength; }
            set { ((IComboboxOrTextbox)CurrentInputControl).SelectionLength = value; }
        }

        public int SelStart
        {
            get { return ((IComboboxOrTextbox)CurrentInputControl).SelectionStart; }
            set { ((IComboboxOrTextbox)CurrentInputControl).SelectionStart = value; }
        }

        public string SelText
        {
            get { return ((IComboboxOrTextbox)CurrentInputControl).SelectedText; }
            set { ((IComboboxOrTextbox)CurrentInputControl).SelectedText = value; }
        }

        public int TextRowCount
        {
            get { return _textRowCount.Value; }
            set { _textRowCount.Value = value; }
        }

        /// <summary>
        /// The getter builds a new list on each call. The setter refills the combo box, clearing it
        /// first, and then re-evaluates which input control should be active.
        /// </summary>
        public List<String> ListItems
        {
            get { return Input_ComboBox.ItemStringValues().ToList(); }
            set
            {
                FormUtil.FillComboBox(Input_ComboBox, value, true, false);
                UpdateEditControl();
            }
        }

        public Boolean RetainChecked
        {
            get { return Retain_CheckBox.Checked; }
            set { Retain_CheckBox.Checked = value; }
        }

        /// <summary>
        /// Reading returns the active control's text. Writing goes through SetText, which also
        /// blanks the inactive control.
        /// </summary>
        public String Text
        {
            get { return ((IComboboxOrTextbox)CurrentInputControl).Text; }
            set { SetText(value); }
        }

        bool IKfiFieldInputControlEx.AcceptsNonListEntries { get; set; }
        Padding IKfiFieldInputControlEx.Margin { get => Margin; set => Margin = value; }
        bool IKfiFieldInputControlEx.Visible { get => Visible; set => Visible = value; }

        /// <summary>Whether the field is set to show, whatever its parents' visibility.</summary>
        public bool WouldBeVisible() => LayoutUtil.GetVisibleState(this);
        bool IKfiFieldInputControl.Enabled { get => Enabled; set => Enabled = value; }

        #endregion Properties

        #region Methods

        protected override void OnKeyDown(KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            KeyPress?.Invoke(this, e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            KeyUp?.Invoke(this, e);
        }

        /// <summary>
        /// Does not call the base method. The hidden TextChanged event is raised only when no
        /// suppression is pending.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (_suppressTextChangedCount == 0)
                TextChanged?.Invoke(this, e);
        }

        protected void OnBrowseClick(EventArgs e)
        {
            BrowseClick?.Invoke(this, e);
        }

        protected void OnRetainCheckedChanged(EventArgs e)
        {
            RetainClick?.Invoke(this, e);
        }

        private void RetainAll_MenuItem_Click(object sender, EventArgs e)
        {
            RetainAllClick?.Invoke(this, e);
        }

        private void RetainNone_MenuItem_Click(object sender, EventArgs e)
        {
            RetainNoneClick?.Invoke(this, e);
        }

        protected void OnCaptionMouseDown(MouseEventArgs e)
        {
            if (CaptionMouseDown != null)
            {
                CaptionMouseDown(this, e);
            }
        }

        #region Layout Properties

        /// <summary>
        /// In list mode the retain check box loses its "ReUse" label and the box is centred. Focus
        /// cues on the inputs are enabled only in list mode and only when visual styles are
        /// supported. A new layout pass is then forced, because the caption indent and the retain
        /// box position both depend on the mode.
        /// </summary>
        protected void OnLayoutModeChanged()
        {
            if (ListLayoutMode)
            {
                Retain_CheckBox.Text = "";
                Retain_CheckBox.CheckAlign = ContentAlignment.MiddleCenter;
            }
            else
            {
                Retain_CheckBox.Text = RETAIN_LABEL_TEXT;
                Retain_CheckBox.CheckAlign = ContentAlignment.BottomCenter;
            }

            Input_ComboBox.ShowFocusCues = ListLayoutMode && ControlBorderRenderer.VisualStylesSupported;
            Input_TextBox.ShowFocusCues = ListLayoutMode && ControlBorderRenderer.VisualStylesSupported;

            PerformLayout();
        }

        protected void OnBrowseButtonEnabledChanged()
        {
            Browse_Button.Enabled = _browseButtonEnabled.Value;
        }

        protected void OnBrowseButtonVisibleChanged()
        {
            Browse_Button.Visible = _browseButtonVisible.Value;
        }

        protected void OnRetainCheckboxVisibleChanged()
        {
            Retain_CheckBox.Visible = _retainCheckBoxVisible.Value;
        }

        /// <summary>
        /// Sets word wrap on the text box and resets it to single line. UpdateEditControl then sets
        /// Multiline again only if the active input type changes.
        /// </summary>
        protected void OnAutoWrapTextChanged()
        {
            Input_TextBox.WordWrap = _autoWrapText.Value;
            Input_TextBox.Multiline = false;
            UpdateEditControl();
        }

        protected void OnTextRowCountChanged()
        {
            UpdateTextRowCount();
        }

        /// <summary>
        /// Replaces the MaxLength of both inputs, including the DEFAULT_TEXT_LIMIT set in
        /// SetupControls.
        /// </summary>
        protected void OnDisplayLengthChanged()
        {
            Input_ComboBox.MaxLength = _displayLength.Value;
            Input_TextBox.MaxLength = _displayLength.Value;
        }

        protected void OnEditControlVisibleChanged()
        {
            UpdateEditControlVisibility();
        }

        #endregion Layout Properties

        private void OnChildGotFocus(Object sender, EventArgs e)
        {
            OnGotFocus(e);
        }

        /// <summary>
        /// Saves the selection only when the control losing focus is the active input. LastSelStart
        /// and LastSelLength then keep the caret position after focus has moved elsewhere.
        /// </summary>
        private void OnChildLostFocus(Object sender, EventArgs e)
        {
            if (IsCurrentInputControl(sender as Control))
            {
                _lastSelectionStart = ((IComboboxOrTextbox)CurrentInputControl).SelectionStart;
                _lastSelectionLength = ((IComboboxOrTextbox)CurrentInputControl).SelectionLength;
            }

            OnLostFocus(e);
        }

        /// <summary>
        /// Zeroes the proposed height so the preferred height comes from content alone. The height
        /// is then the caption height plus the input row height.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            proposedSize.Height = 0;
            return ControlLayout.GetPreferredSize(this, proposedSize);
        }

        private void Browse_Button_Click(object sender, EventArgs e)
        {
            OnBrowseClick(e);
        }

        private void Retain_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            OnRetainCheckedChanged(e);
        }

        private void Title_Label_MouseDown(object sender, MouseEventArgs e)
        {
            OnCaptionMouseDown(e);
        }

        /// <summary>
        /// Both text box modes, single-line and multiline, map to Input_TextBox. Only
        /// ComboBoxControl selects the combo box.
        /// </summary>
        private Control CurrentInputControl
        {
            get
            {
                if (_inputType == InputControlTypes.ComboBoxControl)
                {
                    return Input_ComboBox;
                }
                else
                {
                    return Input_TextBox;
                }
            }
        }

        private bool IsCurrentInputControl(Control control)
        {
            return CurrentInputControl == control;
        }

        /// <summary>
        /// The inactive control's text is blanked during swaps and by SetText. This check keeps
        /// such changes from reaching subscribers.
        /// </summary>
        private void Input_TextBox_TextChanged(Object sender, EventArgs e)
        {
            if (IsCurrentInputControl(Input_TextBox))
            {
                OnTextChanged(e);
            }
        }

        private void Input_ComboBox_TextChanged(Object sender, EventArgs e)
        {
            if (IsCurrentInputControl(Input_ComboBox))
            {
                OnTextChanged(e);
            }
        }

        private void Input_ComboBox_SelectedIndexChanged(Object sender, EventArgs e)
        {
            if (SelectedIndexChanged != null)
            {
                SelectedIndexChanged(this, e);
            }
        }

        /// <summary>
        /// After filling, UpdateEditControl may switch inputs (more than one item gives a combo
        /// box). When the text box remains active, ApplySingleListItemToText copies a lone item
        /// into it or clears it for an empty list.
        /// </summary>
        public void AddRange(IEnumerable<string> list_values, bool clear_existing, bool allow_blank_values)
        {
            FormUtil.FillComboBox(Input_ComboBox, list_values, clear_existing, allow_blank_values);
            UpdateEditControl();
            ApplySingleListItemToText();
        }

        /// <summary>
        /// Runs only when the text box is active, which means the list holds at most one item. With
        /// exactly one item that item becomes the text. With none the text is cleared.
        /// </summary>
        private void ApplySingleListItemToText()
        {
            if (_inputType != InputControlTypes.ComboBoxControl)
            {
                if (Input_ComboBox.Items.Count == 1)
                {
                    SetText(Input_ComboBox.Items[0]?.ToString());
                }
                else if (Input_ComboBox.Items.Count == 0)
                {
                    SetText("");
                }
            }
        }

        public String GetListItem(int list_index)
        {
            return Input_ComboBox.Items[list_index]?.ToString();
        }

        /// <summary>
        /// Replaces the item in place by inserting the new value before it and then removing the
        /// old one, which has moved to index + 1. The index must refer to an existing item, or the
        /// removal step fails.
        /// </summary>
        public void SetListItem(int list_index, String new_value)
        {
            Input_ComboBox.SuspendLayout();
            try
            {
                Input_ComboBox.Items.Insert(list_index, new_value);
                Input_ComboBox.Items.RemoveAt(list_index + 1);
            }
            finally
            {
                Input_ComboBox.ResumeLayout();
            }
        }

        /// <summary>
        /// Returns the index of the first item equal to value_text under the current culture,
        /// optionally ignoring case. When nothing matches it returns false and leaves the selection
        /// unchanged.
        /// </summary>
        public bool SelectExisting(string value_text, bool ignore_case)
        {
            int i = Input_ComboBox.ItemStringValues().ToList().FindIndex(item => String.Equals(item, value_text, ignore_case ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture));
            Boolean found = i > -1;
            if (i > -1)
            {
                Input_ComboBox.SelectedIndex = i;
            }
            return found;
        }

        public Boolean SelectItem(String value_text, String default_value, int default_index, Boolean ignore_case)
        {
            return FormUtil.SafeComboBoxTextSelect_Deprecated(Input_ComboBox, value_text, default_value, default_index, ignore_case ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture);
        }

        /// <summary>
        /// IntegralHeight is turned off so the drop-down height follows MaxDropDownItems. That
        /// count is computed from the form height and the percentage, 50 by default.
        /// </summary>
        public void SetListHeight(int parent_form_height, decimal max_height_as_percentage_of_form = 50)
        {
            Input_ComboBox.IntegralHeight = false;
            Input_ComboBox.MaxDropDownItems = FormUtil.DetermineComboBoxItemsToShow(Input_ComboBox, parent_form_height, max_height_as_percentage_of_form);
        }

        /// <summary>
        /// Does nothing while the text box is active. Any exception from opening the list is logged
        /// and swallowed.
        /// </summary>
        public void ShowDropDown()
        {
            try
            {
                if (_inputType == InputControlTypes.ComboBoxControl)
                {
                    Input_ComboBox.DroppedDown = true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        public void FocusOnEditControl()
        {
            try
            {
                if (CurrentInputControl.CanFocus)
                {
                    CurrentInputControl.Focus();
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Empties the list and clears the text but does not call UpdateEditControl. The current
        /// input type therefore stays as it was until the list is next filled.
        /// </summary>
        public void Clear()
        {
            Input_ComboBox.Items.Clear();
            Input_ComboBox.SelectedIndex = -1;
            SetText("");
        }

        private void Input_ComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        private void Input_ComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnKeyPress(e);
        }

        private void Input_ComboBox_KeyUp(object sender, KeyEventArgs e)
        {
            OnKeyUp(e);
        }

        private void Input_TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        /// <summary>
        /// After subscribers have seen the key, an unhandled keystroke clears highlighting over the
        /// current selection so typed text is not highlighted. The exception is when Control is the
        /// only modifier held and the character is U+0003.
        /// </summary>
        private void Input_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnKeyPress(e);
            if (!e.Handled)
            {
                if (ModifierKeys != Keys.Control || e.KeyChar != '\u0003')
                {
                    ClearCharacterStyle(Input_TextBox.SelectionStart, Input_TextBox.SelectionLength);
                }
            }
        }

        private void Input_TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            OnKeyUp(e);
        }

        /// <summary>
        /// In combo mode the text box is blanked. In text mode the text is reassigned only if it
        /// differs, and existing highlights are cleared first so they do not carry over onto new
        /// text. Errors are logged and swallowed.
        /// </summary>
        private void SetText(string text)
        {
            try
            {
                if (_inputType == InputControlTypes.ComboBoxControl)
                {
                    Input_ComboBox.Text = text;
                    Input_TextBox.Text = "";
                }
                else
                {
                    if (!string.Equals(Input_TextBox.Text, text))
                    {
                        ClearCharacterStyles();
                        Input_TextBox.Text = text;
                    }

                    Input_ComboBox.Text = "";
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Reports the lock state of the active control only. SetLocked writes both controls, so
        /// the state survives a switch of input type.
        /// </summary>
        private bool GetLocked()
        {
            if (_inputType == InputControlTypes.ComboBoxControl)
            {
                return Input_ComboBox.GetEditControlReadOnly();
            }
            else
            {
                return Input_TextBox.ReadOnly;
            }
        }

        private void SetLocked(bool new_value)
        {
            Input_TextBox.ReadOnly = new_value;
            Input_ComboBox.SetEditControlReadOnly(new_value);
        }

        public void SupressTextChangedEvent()
        {
            _suppressTextChangedCount++;
        }

        /// <summary>
        /// Never drops below zero, so an extra resume call cannot leave the counter negative.
        /// </summary>
        public void ResumeTextChangedEvent()
        {
            if (_suppressTextChangedCount > 0)
                _suppressTextChangedCount--;
        }

        /// <summary>
        /// Picks the input type from the list size and the wrap setting. For example, three items
        /// give a combo box, while one item with AutoWrapText on gives a multiline text box. Text
        /// and selection are read through the public properties before _inputType changes, so they
        /// come from the outgoing control. They are then written to the incoming control and the
        /// other one is blanked. TextChanged is suppressed and drawing is paused during the swap so
        /// subscribers see no intermediate text.
        /// </summary>
        private void UpdateEditControl()
        {
            SupressTextChangedEvent();
            ControlUtil.SuspendDrawing(this);
            SuspendLayout();
            try
            {
                InputControlTypes newType;
                if (Input_ComboBox.Items.Count > 1)
                {
                    newType = InputControlTypes.ComboBoxControl;
                }
                else if (_autoWrapText.Value)
                {
                    newType = InputControlTypes.MultilineTextBoxControl;
                }
                else
                {
                    newType = InputControlTypes.TextBoxControl;
                }
                if (newType != _inputType)
                {
                    string currentText = Text;
                    int currentSelStart = SelStart;
                    int currentSelLength = SelLength;
                    _inputType = newType;
                    if (CurrentInputControl == Input_TextBox)
                    {
                        Input_TextBox.Text = currentText;
                        Input_TextBox.SelectionStart = currentSelStart;
                        Input_TextBox.SelectionLength = currentSelLength;
                        Input_TextBox.Multiline = (_inputType == InputControlTypes.MultilineTextBoxControl);
                    }
                    else
                    {
                        Input_TextBox.Text = "";
                    }

                    if (CurrentInputControl == Input_ComboBox)
                    {
                        Input_ComboBox.Text = currentText;
                        Input_ComboBox.SelectionStart = currentSelStart;
                        Input_ComboBox.SelectionLength = currentSelLength;
                    }
                    else
                    {
                        Input_ComboBox.Text = "";
                    }

                    UpdateEditControlVisibility();
                }
            }
            catch (Exception ex)
            {
                Common.MireTo.DebugError(ex);
            }
            finally
            {
                ResumeTextChangedEvent();
                ResumeLayout();
                ControlUtil.ResumeDrawing(this);
            }
        }

        /// <summary>
        /// When EditControlVisible is true exactly one input is shown, the one matching the input
        /// type. When it is false neither is shown.
        /// </summary>
        private void UpdateEditControlVisibility()
        {
            Input_TextBox.Visible = (_inputType != InputControlTypes.ComboBoxControl) && _editControlVisible.Value;
            Input_ComboBox.Visible = (_inputType == InputControlTypes.ComboBoxControl) && _editControlVisible.Value;
        }

        /// <summary>
        /// Setting the minimum and maximum to the same value fixes the text box at exactly that
        /// many rows.
        /// </summary>
        private void UpdateTextRowCount()
        {
            Input_TextBox.MinLines = _textRowCount.Value;
            Input_TextBox.MaxLines = _textRowCount.Value;
        }

        public CharacterStyleCollection CharacterStyles
        {
            get { return GetCharacterStyles(); }
            set { ApplyCharacterStyles(value); }
        }

        /// <summary>
        /// Selects each character in turn and records those whose background equals the highlight
        /// colour, keyed by character index. Only the Highlight flag is captured. The caller's
        /// selection is restored in finally even if a step throws.
        /// </summary>
        public CharacterStyleCollection GetCharacterStyles()
        {
            var results = new CharacterStyleCollection();

            int oldStart = Input_TextBox.SelectionStart;
            int oldLength = Input_TextBox.SelectionLength;

            try
            {
                for (int i = 0; i < Input_TextBox.Text.Length; i++)
                {
                    Input_TextBox.Select(i, 1);
                    if (Input_TextBox.SelectionBackColor == _textHighlightBackColour)
                    {
                        results.Add(i, new CharacterStyle()
                        {
                            Highlight = true
                        });
                    }
                }
            }
            finally
            {
                Input_TextBox.Select(oldStart, oldLength);
            }

            return results;
        }

        /// <summary>
        /// A null collection is ignored. Otherwise all existing highlighting is cleared first, then
        /// each key is applied as a one-character style. Keys at or beyond the text length are
        /// skipped, so styles saved for a longer text do not fail.
        /// </summary>
        public void ApplyCharacterStyles(CharacterStyleCollection styles)
        {
            if (styles == null)
                return;

            Input_TextBox.SuspendLayout();
            try
            {
                ClearCharacterStyles();
                if (styles.Count > 0)
                {
                    foreach (int key in styles.Keys)
                    {
                        if (key < this.Text.Length)
                        {
                            ApplyCharacterStyle(key, 1, styles[key]);
                        }
                    }
                }
            }
            finally
            {
                Input_TextBox.ResumeLayout();
            }
        }

        /// <summary>
        /// Colours the whole text box background rather than a character range. It counts as on
        /// only while the background exactly equals the highlight colour.
        /// </summary>
        public bool HighlightBackground
        {
            get { return Input_TextBox.BackColor == _textHighlightBackColour; }
            set { Input_TextBox.BackColor = value ? _textHighlightBackColour : _textBackColour; }
        }

        private static readonly Color _textBackColour = SystemColors.Window;
        private static readonly Color _textHighlightBackColour = Color.Yellow;

        /// <summary>
        /// Selects the range, sets its background to the highlight or normal colour, and puts the
        /// previous selection back. Out-of-range indexes or other errors are logged rather than
        /// thrown.
        /// </summary>
        public void ApplyCharacterStyle(int start_index, int length, CharacterStyle style)
        {
            int oldStart = Input_TextBox.SelectionStart;
            int oldLength = Input_TextBox.SelectionLength;
            try
            {
                MireTo.DebugMessage(String.Format("Applying character style: Index={0}; Length={1}", start_index, length), MessageSeverity.InfoDetail);
                Input_TextBox.Select(start_index, length);
                Input_TextBox.SelectionBackColor = style.Highlight ? _textHighlightBackColour : _textBackColour;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                Input_TextBox.Select(oldStart, oldLength);
            }
        }

        public void ClearCharacterStyle(int start_index, int length)
        {
            int oldStart = Input_TextBox.SelectionStart;
            int oldLength = Input_TextBox.SelectionLength;
            try
            {
                MireTo.DebugMessage(String.Format("Clearing character styles: Index={0}; Length={1}", start_index, length), MessageSeverity.InfoDetail);
                Input_TextBox.Select(start_index, length);
                Input_TextBox.SelectionBackColor = _textBackColour;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                Input_TextBox.Select(oldStart, oldLength);
            }
        }

        /// <summary>
        /// Resets every character's background and then the whole-box background, so both kinds of
        /// highlight are removed.
        /// </summary>
        public void ClearCharacterStyles()
        {
            ClearCharacterStyle(0, Input_TextBox.Text.Length);
            HighlightBackground = false;
        }

        /// <summary>
        /// The components container owns the retain context menu created in InitializeComponent. It
        /// is disposed here with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the children with designer positions and sizes, which ControlLayout overwrites
        /// on every layout pass. It wires the child events, and SpecialKeyPress shares the KeyPress
        /// handler. The combo box starts hidden, matching the initial text box input type.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Title_Label = new Label();
            Browse_Button = new Button();
            Retain_CheckBox = new CheckBox();
            Retain_ContextMenuStrip = new ContextMenuStrip(components);
            RetainAll_MenuItem = new ToolStripMenuItem();
            RetainNone_MenuItem = new ToolStripMenuItem();
            Input_TextBox = new KfiFieldInputTextBox();
            Input_ComboBox = new KfiFieldInputComboBox();
            Retain_ContextMenuStrip.SuspendLayout();
            SuspendLayout();
            //
            // Title_Label
            //
            Title_Label.Anchor = AnchorStyles.Left;
            Title_Label.AutoSize = true;
            Title_Label.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Title_Label.Location = new Point(33, 1);
            Title_Label.Name = "Title_Label";
            Title_Label.Size = new Size(97, 16);
            Title_Label.TabIndex = 0;
            Title_Label.Text = "Index Field #1";
            Title_Label.TextAlign = ContentAlignment.BottomLeft;
            Title_Label.MouseDown += Title_Label_MouseDown;
            //
            // Browse_Button
            //
            Browse_Button.Anchor = AnchorStyles.Left;
            Browse_Button.AutoSize = true;
            Browse_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Browse_Button.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Browse_Button.Location = new Point(3, 17);
            Browse_Button.Margin = new Padding(3, 0, 3, 0);
            Browse_Button.Name = "Browse_Button";
            Browse_Button.Size = new Size(30, 26);
            Browse_Button.TabIndex = 1;
            Browse_Button.Text = "...";
            Browse_Button.UseVisualStyleBackColor = true;
            Browse_Button.Visible = false;
            Browse_Button.Click += Browse_Button_Click;
            //
            // Retain_CheckBox
            //
            Retain_CheckBox.Anchor = AnchorStyles.Left;
            Retain_CheckBox.AutoSize = true;
            Retain_CheckBox.CheckAlign = ContentAlignment.BottomCenter;
            Retain_CheckBox.ContextMenuStrip = Retain_ContextMenuStrip;
            Retain_CheckBox.Font = new Font("Tahoma", 8.25F, FontStyle.Italic, GraphicsUnit.Point, 0);
            Retain_CheckBox.Location = new Point(285, 16);
            Retain_CheckBox.Margin = new Padding(3, 0, 3, 0);
            Retain_CheckBox.Name = "Retain_CheckBox";
            Retain_CheckBox.Size = new Size(42, 31);
            Retain_CheckBox.TabIndex = 4;
            Retain_CheckBox.Text = RETAIN_LABEL_TEXT;
            Retain_CheckBox.TextAlign = ContentAlignment.MiddleCenter;
            Retain_CheckBox.UseVisualStyleBackColor = true;
            Retain_CheckBox.CheckedChanged += Retain_CheckBox_CheckedChanged;
            //
            // Retain_ContextMenuStrip
            //
            Retain_ContextMenuStrip.Items.AddRange(new ToolStripItem[] { RetainAll_MenuItem, RetainNone_MenuItem });
            Retain_ContextMenuStrip.Name = "Retain_ContextMenuStrip";
            Retain_ContextMenuStrip.Size = new Size(140, 48);
            //
            // RetainAll_MenuItem
            //
            RetainAll_MenuItem.Name = "RetainAll_MenuItem";
            RetainAll_MenuItem.Size = new Size(139, 22);
            RetainAll_MenuItem.Text = "Retain &All";
            RetainAll_MenuItem.Click += RetainAll_MenuItem_Click;
            //
            // RetainNone_MenuItem
            //
            RetainNone_MenuItem.Name = "RetainNone_MenuItem";
            RetainNone_MenuItem.Size = new Size(139, 22);
            RetainNone_MenuItem.Text = "Retain &None";
            RetainNone_MenuItem.Click += RetainNone_MenuItem_Click;
            //
            // Input_TextBox
            //
            Input_TextBox.Anchor = AnchorStyles.Left;
            Input_TextBox.DetectUrls = false;
            Input_TextBox.Location = new Point(36, 21);
            Input_TextBox.Margin = new Padding(3, 0, 3, 0);
            Input_TextBox.MaxLength = 255;
            Input_TextBox.MaxLines = 0;
            Input_TextBox.MinLines = 0;
            Input_TextBox.Name = "Input_TextBox";
            Input_TextBox.BorderStyle = BorderStyle.None;
            Input_TextBox.ScrollBars = RichTextBoxScrollBars.None;
            Input_TextBox.Size = new Size(243, 22);
            Input_TextBox.TabIndex = 3;
            Input_TextBox.Text = "";
            Input_TextBox.WordWrap = false;
            Input_TextBox.TextChanged += Input_TextBox_TextChanged;
            Input_TextBox.KeyDown += Input_TextBox_KeyDown;
            Input_TextBox.KeyPress += Input_TextBox_KeyPress;
            Input_TextBox.KeyUp += Input_TextBox_KeyUp;
            Input_TextBox.SpecialKeyPress += Input_TextBox_KeyPress;
            //
            // Input_ComboBox
            //
            Input_ComboBox.Anchor = AnchorStyles.Left;
            Input_ComboBox.FormattingEnabled = true;
            Input_ComboBox.Location = new Point(36, 47);
            Input_ComboBox.Margin = new Padding(3, 0, 3, 0);
            Input_ComboBox.MaxLength = 255;
            Input_ComboBox.Name = "Input_ComboBox";
            Input_ComboBox.Size = new Size(243, 24);
            Input_ComboBox.TabIndex = 2;
            Input_ComboBox.Visible = false;
            Input_ComboBox.SelectedIndexChanged += Input_ComboBox_SelectedIndexChanged;
            Input_ComboBox.TextChanged += Input_ComboBox_TextChanged;
            Input_ComboBox.KeyDown += Input_ComboBox_KeyDown;
            Input_ComboBox.KeyPress += Input_ComboBox_KeyPress;
            Input_ComboBox.KeyUp += Input_ComboBox_KeyUp;
            //
            // KfiFieldInputControl
            //
            this.Controls.Add(Browse_Button);
            this.Controls.Add(Title_Label);
            this.Controls.Add(Input_TextBox);
            this.Controls.Add(Input_ComboBox);
            this.Controls.Add(Retain_CheckBox);
            Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Margin = new Padding(3, 4, 3, 4);
            Size = new Size(330, 72);
            Retain_ContextMenuStrip.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Methods

        #region Nested Types

        /// <summary>
        /// Custom layout that places the caption on top and then, left to right, the browse button,
        /// the active input and the retain check box on a single row below it.
        /// </summary>
        private class ControlLayout : LayoutEngine
        {
            /// <summary>
            /// The returned flag comes from DoLayout. It is true only when the control's height was
            /// changed, so the parent knows it has to lay out again.
            /// </summary>
            public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
            {
                return DoLayout(container as KfiFieldInputControl, layoutEventArgs);
            }

            /// <summary>
            /// Worked case in non-list mode with a 330-pixel client width: the caption starts at
            /// x=20 with 310 pixels available. If the caption bottom is 16 and the row height is
            /// 29, a 26-pixel browse button lands at y = 16 + (29 - 26) / 2 = 17. The next control
            /// then starts at x = button right + 3.
            /// </summary>
            private static bool DoLayout(KfiFieldInputControl container, LayoutEventArgs layoutEventArgs)
            {
                Rectangle _clientRectangle = container.ClientRectangle;

                // Set up the caption layout

                Point titleLocation = _clientRectangle.Location;
                int availableWidth = _clientRectangle.Size.Width;
                if (!container.ListLayoutMode)
                {
                    titleLocation.Offset(CAPTION_INDENT_WIDTH, 0);
                    availableWidth -= CAPTION_INDENT_WIDTH;
                }
                container.Title_Label.Location = titleLocation;

                Size proposedSize = new Size(availableWidth, 0);
                container.Title_Label.Size = container.Title_Label.GetPreferredSize(proposedSize);

                // Calculate the input row size

                Size inputRowSize = CalculateInputRowSize(container, proposedSize);

                // In list mode the browse button's slot is laid out even when it is hidden, which
                // keeps the input controls lined up across rows.
                int x = _clientRectangle.Left;

                // Set up the browse button

                if (LayoutUtil.GetVisibleState(container.Browse_Button) || container.ListLayoutMode)
                {
                    int y = container.Title_Label.Bottom + (inputRowSize.Height - container.Browse_Button.Height) / 2;

                    container.Browse_Button.Location = new System.Drawing.Point(x, y);
                    container.Browse_Button.Size = container.Browse_Button.PreferredSize;
                    x = container.Browse_Button.Right + 3;
                }

                // Set up the input control

                int focusHighlightOffset = 0;

                if (LayoutUtil.GetVisibleState(container.CurrentInputControl))
                {
                    int textBoxOffset = 0;
                    // A borderless text box gets one pixel of room on each side for the focus
                    // highlight. The height is grown by two and the box is moved one pixel right
                    // and down.
                    if ((container.CurrentInputControl as KfiFieldInputTextBox)?.BorderStyle == BorderStyle.None)
                    {
                        // Add room for the focus rectangle above/around the text box
                        focusHighlightOffset = 1;
                        textBoxOffset = 1; // to compensate for the space eaten by the difference in DefaultSize vs PreferredSize of RichTextBox (containing 1pt padding on all sides)
                    }

                    // Centres the input vertically in the row. With a caption bottom of 16, a row
                    // height of 29 and a 22-pixel borderless box: 16 + (29 - 24) / 2 = 18, then 19
                    // after the focus offset. The width also leaves room for the retain check box
                    // plus a 3-pixel gap.
                    int inputY = container.Title_Label.Bottom + (inputRowSize.Height - (container.CurrentInputControl.Height + 2 * focusHighlightOffset)) / 2;
                    container.CurrentInputControl.Location = new System.Drawing.Point(x + textBoxOffset, inputY + focusHighlightOffset);
                    proposedSize = new Size(_clientRectangle.Right - (x + 2 * textBoxOffset), 0);
                    proposedSize.Width -= container.Retain_CheckBox.Width + 3;
                    var inputPreferredSize = container.CurrentInputControl.GetPreferredSize(proposedSize);
                    if (focusHighlightOffset > 0)
                    {
                        inputPreferredSize.Height += 2 * focusHighlightOffset;
                    }
                    container.CurrentInputControl.Size = inputPreferredSize;
                    x = container.CurrentInputControl.Right + 3;
                }

                // Set up the retain checkbox

                if (LayoutUtil.GetVisibleState(container.Retain_CheckBox))
                {
                    // In list mode the check box is pinned to the right edge instead of following
                    // the input, so the boxes line up across rows.
                    if (container.ListLayoutMode)
                    {
                        x = _clientRectangle.Right - container.Retain_CheckBox.Width;
                    }

                    int y = container.Title_Label.Bottom + (inputRowSize.Height - container.Retain_CheckBox.Height) / 2;
                    container.Retain_CheckBox.Location = new System.Drawing.Point(x, y);
                    container.Retain_CheckBox.Size = container.Retain_CheckBox.PreferredSize;
                }

                // The control sizes its own height to the caption plus the input row. Changing it
                // triggers another layout pass.
                int new_height = container.Title_Label.Bottom + inputRowSize.Height;

                if (container.Height != new_height)
                {
                    container.Height = new_height;
                    return true;
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Removes the non-client border and Padding from the proposed size, measures the
            /// content, then adds them back. Example: a 97-pixel caption with a 20-pixel indent
            /// needs 117, and an input row of 330 wins, so the width is max(330, 117) = 330 plus
            /// padding.
            /// </summary>
            public static Size GetPreferredSize(KfiFieldInputControl container, Size proposed_size)
            {
                proposed_size = LayoutUtil.ConvertZeroToUnbounded(proposed_size);

                Size padding_size = container.SizeFromClientSize(Size.Empty) + container.Padding.Size;

                Size proposed = LayoutUtil.ConvertZeroToUnbounded(proposed_size) - padding_size;
                proposed.Height = Int32.MaxValue;

                int captionIndent = 0;
                if (!container.ListLayoutMode)
                {
                    captionIndent = CAPTION_INDENT_WIDTH;
                }

                Size proposedTitleSize = proposed;
                proposedTitleSize.Width -= captionIndent;
                Size preferredTitleSize = container.Title_Label.GetPreferredSize(proposedTitleSize);

                Size preferredInputRowSize = CalculateInputRowSize(container, proposed);

                return new Size()
                {
                    Height = preferredTitleSize.Height + preferredInputRowSize.Height,
                    Width = Math.Max(preferredInputRowSize.Width, preferredTitleSize.Width + captionIndent)
                } + padding_size;
            }

            /// <summary>
            /// Each visible side control gets its preferred width plus a 3-pixel gap, and the input
            /// gets what is left. Example: a 30x26 button becomes 33, a 42x31 box becomes 45, and a
            /// proposed width of 310 leaves 232 for the input. A 232x22 borderless text box becomes
            /// 234x24. The width 33 + 234 + 45 = 312 is clamped to 310, and the height is max(26,
            /// 24, 31) + 3 = 34.
            /// </summary>
            private static Size CalculateInputRowSize(KfiFieldInputControl container, Size proposed_size)
            {
                proposed_size = LayoutUtil.ConvertZeroToUnbounded(proposed_size);

                Size preferredBrowseButtonSize = Size.Empty;
                if (LayoutUtil.GetVisibleState(container.Browse_Button) || container.ListLayoutMode)
                {
                    preferredBrowseButtonSize = container.Browse_Button.GetPreferredSize(Size.Empty);
                    preferredBrowseButtonSize.Width += 3;
                }
                Size preferredRetainCheckBoxSize = Size.Empty;
                if (LayoutUtil.GetVisibleState(container.Retain_CheckBox))
                {
                    preferredRetainCheckBoxSize = container.Retain_CheckBox.GetPreferredSize(Size.Empty);
                    preferredRetainCheckBoxSize.Width += 3;
                }

                Size proposedInputControlSize = proposed_size;
                proposedInputControlSize.Width -= preferredBrowseButtonSize.Width + preferredRetainCheckBoxSize.Width;

                var preferredInputControlSize = container.CurrentInputControl.GetPreferredSize(proposedInputControlSize);
                if (container.CurrentInputControl is KfiFieldInputTextBox textBox && textBox.BorderStyle == BorderStyle.None)
                {
                    preferredInputControlSize.Height += 2;
                    preferredInputControlSize.Width += 2;
                }

                Size preferredSize = Size.Empty;
                preferredSize.Width = preferredBrowseButtonSize.Width + preferredInputControlSize.Width + preferredRetainCheckBoxSize.Width;
                preferredSize.Height = Math.Max(Math.Max(preferredBrowseButtonSize.Height, preferredInputControlSize.Height), preferredRetainCheckBoxSize.Height);
                preferredSize.Height += 3;

                // Respect limits of the proposed size where set:
                preferredSize.Width = Math.Min(proposed_size.Width, preferredSize.Width);
                // The clamp keeps the row within a bounded proposed size. In particular, the width
                // may end up smaller than the sum of the preferred widths.
                preferredSize.Height = Math.Min(proposed_size.Height, preferredSize.Height);

                return preferredSize;
            }
        }

        #endregion Nested Types
    }
}
