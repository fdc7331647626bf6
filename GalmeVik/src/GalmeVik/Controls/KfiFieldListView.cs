/*
 * Keeps one KfiFieldInputControlCache per field and shows the fields through a virtual view that
 * holds one VirtualFieldItem per cache. SetupFields and RefreshFields build the caches from Kfi
 * settings, and PopulateViewItems wraps each cache in an item, in list order. When the view loads
 * an item, OnLoadControl builds a KfiFieldInputControl, copies the cache state into it and wires
 * its events to handlers here. Those handlers map the sender back to its item index and raise the
 * public field events; on unload, the control's state is copied back into the cache. LayoutMode
 * picks the view class, and changing it discards the current view and rebuilds the items from the
 * caches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.KFI;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Controls
{
    /// <summary>
    /// The caption and edit fonts, and the components container, are released in the Dispose
    /// override.
    /// </summary>
    [ComVisible(false)]
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
    public class KfiFieldListView : ScrollableControl
    {
        /// <summary>
        /// Lower bound for the height passed to SetListHeight, so dropdown lists are sized from at
        /// least 400. For example, a parent height of 0 or 300 is raised to 400, while 600 is
        /// passed unchanged.
        /// </summary>
        private const int MIN_PARENT_FORM_HEIGHT = 400;
        /// <summary>
        /// Passed to SetListHeight together with the bounded parent form height.
        /// </summary>
        private const int DROPDOWN_HEIGHT_PERCENT = 50;

        private const string FIELD_CACHE_NOT_FOUND =
            "Unable to copy field control state, field {0} cache does not exist";

        private const string FIELD_CONTROL_NOT_FOUND = "Unable to find control for field {0}";

        /// <summary>
        /// The position of a cache in this list is its field index. PopulateViewItems adds items in
        /// the same order, so a view item's Index matches it. The caches outlive view items and
        /// controls, and each view is rebuilt from them.
        /// </summary>
        private readonly List<KfiFieldInputControlCache> _fieldCache;

        /// <summary>
        /// Read when caches are initialised and margins are calculated, so a cache keeps the margin
        /// and visibility computed under the mode in force at that time.
        /// </summary>
        private volatile KfiProcessingModes _layoutMode;
        /// <summary>
        /// Replaced on every OnLayoutModeChanged: a VirtualViewPort for Flexi, a VirtualListView
        /// for Manual.
        /// </summary>
        private IVirtualView _currentView;
        /// <summary>
        /// Owned here and shared by every loaded field control and by the sample control used for
        /// sizing. SetupFields disposes it before creating a replacement.
        /// </summary>
        private Font _captionFont;
        private Font _editControlFont;
        /// <summary>
        /// Passed, bounded by MIN_PARENT_FORM_HEIGHT, to each loaded control's SetListHeight.
        /// </summary>
        private int _parentFormHeight;
        /// <summary>
        /// Re-entrancy guard for FillParentContainer.
        /// </summary>
        private bool _performingParentLayout;
        /// <summary>
        /// Stays -1 until a field control gets focus; Clear resets it.
        /// </summary>
        private int _selectedFieldIndex = -1;

        private IContainer components;

        #region Field Events

        public delegate void FieldBrowseClickDelegate(int field_index, EventArgs event_args);

        public delegate void FieldCaptionMouseDownDelegate(int field_index, MouseEventArgs event_args);

        public delegate void FieldGotFocusDelegate(int field_index, EventArgs event_args);

        public delegate void FieldKeyDownDelegate(int field_index, KeyEventArgs event_args);

        public delegate void FieldKeyPressDelegate(int field_index, KeyPressEventArgs event_args);

        public delegate void FieldKeyUpDelegate(int field_index, KeyEventArgs event_args);

        public delegate void FieldRetainClickDelegate(int field_index, EventArgs event_args);

        public delegate void FieldSelectedIndexChangedDelegate(int field_index, EventArgs event_args);

        public delegate void FieldTextChangedDelegate(int field_index, EventArgs event_args);

        #endregion

        #region Public Events

        public event FieldBrowseClickDelegate FieldBrowseClick;
        public event FieldRetainClickDelegate FieldRetainClick;
        public event EventHandler FieldRetainAllClick;
        public event EventHandler FieldRetainNoneClick;
        public event FieldCaptionMouseDownDelegate FieldCaptionMouseDown;
        public event FieldTextChangedDelegate FieldTextChanged;
        public event FieldSelectedIndexChangedDelegate FieldSelectedIndexChanged;
        public event FieldKeyDownDelegate FieldKeyDown;
        public event FieldKeyPressDelegate FieldKeyPress;
        public event FieldKeyUpDelegate FieldKeyUp;
        public event FieldGotFocusDelegate FieldGotFocus;

        #endregion

        #region Constructors

        public KfiFieldListView()
        {
            //Disable double buffering in terminal server sessions
            DoubleBuffered = !SystemInformation.TerminalServerSession;

            // Runs before _fieldCache exists, so InitializeComponent must not reach code that
            // reads the cache list.
            InitializeComponent();

            _layoutMode = KfiProcessingModes.Manual;
            // Must be created before OnLayoutModeChanged, because that calls PopulateViewItems,
            // which iterates this list.
            _fieldCache = new List<KfiFieldInputControlCache>();

            // These sizes apply until SetupFields replaces them with the Kfi label and field font
            // sizes.
            _captionFont = new Font(Font.FontFamily, 12f, FontStyle.Bold);
            _editControlFont = new Font(Font.FontFamily, 10f, FontStyle.Regular);

            // At this point the cache list is empty, so the new view starts with no items.
            OnLayoutModeChanged();

            // Adds one placeholder field so the control shows a sample item before SetupFields,
            // which clears it.
            AddSingleField();
        }

        #endregion

        #region Public Members

        /// <summary>
        /// Asked to lay itself out by FillParentContainer; when it is null, no parent layout is
        /// requested.
        /// </summary>
        public KfiFieldPanel KfiFieldPanel { get; set; }

        #endregion

        /// <summary>
        /// Builds the placeholder cache and appends it to the view. It is called only from the
        /// constructor, when the view has no items yet.
        /// </summary>
        private void AddSingleField()
        {
            _fieldCache.Add(new KfiFieldInputControlCache
            {
                AutoWrapText = false,
                BrowseButtonEnabled = true,
                BrowseButtonVisible = true,
                Caption = string.Format("KFI Field #1"),
                CaptionColour = ColorTranslator.ToOle(Color.Blue),
                DisplayLength = 255,
                EditControlVisible = true,
                Enabled = true,
                RetainCheckBoxVisible = true,
                RetainChecked = true,
                Text = "",
                TextRowCount = 0,
                Visible = true
            });

            PopulateViewItems();
        }

        public KfiProcessingModes LayoutMode
        {
            get { return _layoutMode; }
            set
            {
                // Assigning the same mode does nothing. A different mode tears down and recreates
                // the view.
                if (_layoutMode != value)
                {
                    _layoutMode = value;
                    OnLayoutModeChanged();
                }
            }
        }

        public int SelectedFieldIndex
        {
            get { return _selectedFieldIndex; }
        }

        /// <summary>
        /// Returns the loaded control when the item has one, otherwise the cache. Values written to
        /// the cache reach the control when it is loaded, through CopyFieldControlState.
        /// </summary>
        public IKfiFieldInputControl GetFieldFacade(int field_index)
        {
            return GetVirtualFieldItem(field_index).Facade;
        }

        private VirtualFieldItem GetVirtualFieldItem(int field_index)
        {
            // Indexes the view's items, not _fieldCache, so field_index must be in range for the
            // view. An item of another type yields null through the as cast.
            return _currentView.Items[field_index] as VirtualFieldItem;
        }

        public int Count
        {
            // Counted from the caches rather than from the view's items.
            get { return _fieldCache.Count; }
        }

        /// <summary>
        /// Rebuilds everything from a Kfi. Unlike RefreshFields, it rethrows errors after logging
        /// them, so the caller sees a failed setup.
        /// </summary>
        public void SetupFields(Kfi kfi, int parent_form_height, AppContext context,
            ReplacePlaceholderSettings replace_settings)
        {
            Clear();

            try
            {
                _parentFormHeight = parent_form_height;

                _captionFont.Dispose();
                _captionFont = new Font(Font.FontFamily, kfi.LabelFontSize, FontStyle.Bold);

                _editControlFont.Dispose();
                _editControlFont = new Font(Font.FontFamily, kfi.FontSize, FontStyle.Regular);

                var field_count = kfi.Fields.Count;
                // One group name slot per field; null means the field has no group.
                List<string> field_groups = Enumerable.Repeat<string>(null, field_count).ToList();

                if (kfi.DisplayGroupNames)
                {
                    // Starts at -1 and is incremented before use, so the first group is passed to
                    // GetNameOrDefault as 0.
                    var group_index = -1;

                    foreach (var omr_group in kfi.OmrGroups)
                    {
                        group_index++;

                        var group_name = omr_group.GetNameOrDefault(group_index, kfi);
                        // Group members are 1-based field numbers; member 3 fills slot 2. A field
                        // listed in several groups keeps the first group's name, because later
                        // names only fill empty slots.
                        foreach (var member_field_index in omr_group.Members.Select(m => m - 1))
                        {
                            if (string.IsNullOrEmpty(field_groups[member_field_index]))
                            {
                                field_groups[member_field_index] = group_name;
                            }
                        }
                    }
                }

                foreach (var field_settings in kfi.Fields)
                {
                    var cache = new KfiFieldInputControlCache();
                    InitialiseFieldCache(cache, kfi, field_settings, context, replace_settings);
                    // Looks the group up by field_settings.Index, which must fall within the
                    // field_count slots of field_groups. An out-of-range index throws, and the
                    // error is rethrown.
                    cache.GroupName = field_groups[field_settings.Index];
                    _fieldCache.Add(cache);
                }

                //Update the currently displayed set of fields
                PopulateViewItems();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                throw;
            }
        }

        /// <summary>
        /// Fills a cache from one field's settings. Errors are logged and swallowed, so the caller
        /// still adds a partly filled cache.
        /// </summary>
        private void InitialiseFieldCache(KfiFieldInputControlCache field_cache, Kfi kfi, KfiField field_settings,
            AppContext context, ReplacePlaceholderSettings replace_settings)
        {
            try
            {
                // True only in Manual mode.
                var horizontal = _layoutMode == KfiProcessingModes.Manual;

                field_cache.Caption = field_settings.Name;
                field_cache.CaptionColour =
                    ColorTranslator.ToOle(field_settings.IsMandatory ? Color.Blue : Color.Black);
                field_cache.BrowseButtonVisible = KfiUtil.FieldSupportsBrowsingCached(kfi, field_settings,
                    context, replace_settings, false);
                field_cache.BrowseButtonEnabled = true;
                field_cache.AutoWrapText = field_settings.DisplayAllowWrapping;
                field_cache.TextRowCount = field_settings.DisplayTextRowCount;
                field_cache.Margin = CalculateFieldItemMargin(field_settings.DisplayIndentCount);
                field_cache.EditControlVisible = true;
                field_cache.RetainCheckBoxVisible = true;
                field_cache.DisplayLength = field_settings.MaxLength;
                // The hide flag applies only in Manual mode. For example, HideFieldFromOperator
                // set in Flexi mode still gives Visible = true, and in Manual mode it gives false.
                field_cache.Visible = !field_settings.HideFieldFromOperator || !horizontal;

                ((IKfiFieldInputControlEx) field_cache).AcceptsNonListEntries = field_settings.AcceptNonListEntry;

                // The tooltip is appended only when it is non-blank and contains no "<<". For
                // example, name "Weight" with tooltip "kg" gives the caption "Weight  (kg)".
                if (!string.IsNullOrWhiteSpace(field_settings.TooltipMessage) &&
                    !field_settings.TooltipMessage.Contains("<<"))
                {
                    field_cache.Caption += string.Format("  ({0})", field_settings.TooltipMessage);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Empty means not yet measured. Once filled, it is kept even if Font changes later.
        /// </summary>
        private SizeF _indentSizeCache = SizeF.Empty;

        private SizeF IndentSizeCache
        {
            get
            {
                if (_indentSizeCache.IsEmpty)
                {
                    MireTo.DebugMessage("Calculating field indent size: Font=" + Font);
                    // Width of four spaces in the control's Font is the size of one indent step.
                    _indentSizeCache = TextRenderer.MeasureText(new string(' ', 4), Font, Size.Empty);
                }

                return _indentSizeCache;
            }
        }

        /// <summary>
        /// In Manual mode, the left margin is indent_count times the four-space width; for example,
        /// a 16 px width and an indent of 2 give a 32 px left margin. Other modes ignore the indent
        /// and use a fixed 3 px left and right margin.
        /// </summary>
        private Padding CalculateFieldItemMargin(int indent_count)
        {
            if (_layoutMode == KfiProcessingModes.Manual)
            {
                return new Padding((int) (indent_count*IndentSizeCache.Width), 0, 0, 0);
            }
            return new Padding(3, 0, 3, 0);
        }

        /// <summary>
        /// Used in both directions: cache to control in OnLoadControl, and control to cache in
        /// OnUnloadControl.
        /// </summary>
        private static void CopyFieldControlState(IKfiFieldInputControlEx source, IKfiFieldInputControlEx target)
        {
            target.BrowseButtonEnabled = source.BrowseButtonEnabled;
            target.BrowseButtonVisible = source.BrowseButtonVisible;
            target.GroupName = source.GroupName;
            target.Caption = source.Caption;
            target.CaptionColour = source.CaptionColour;
            target.Enabled = source.Enabled;
            target.EditControlVisible = source.EditControlVisible;
            target.AutoWrapText = source.AutoWrapText;
            target.TextRowCount = source.TextRowCount;
            target.DisplayLength = source.DisplayLength;
            target.HighlightBackground = source.HighlightBackground;

            target.CharacterStyles = source.CharacterStyles;

            // List items, list index and text are copied in their own try, so a failure there is
            // logged and the properties after it are still copied. ListIndex is set after AddRange
            // so it refers to the copied list, and Text is assigned after ListIndex.
            try
            {
                var list = source.ListItems;
                target.AddRange(list, true, true);
                target.ListIndex = source.ListIndex;
                target.Text = source.Text;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            target.Margin = source.Margin;
            target.Locked = source.Locked;
            target.RetainCheckBoxVisible = source.RetainCheckBoxVisible;
            target.RetainChecked = source.RetainChecked;
            target.Visible = source.Visible;

            target.AcceptsNonListEntries = source.AcceptsNonListEntries;
        }


        /// <summary>
        /// Removes, hides and clears the current view. The finally block disposes it and sets
        /// _currentView to null even when one of those steps throws.
        /// </summary>
        private void UnloadVirtualView()
        {
            if (_currentView == null)
            {
                return;
            }

            try
            {
                MireTo.DebugMessage("Removing view control: " + _currentView.GetType().Name);

                //  -> Remove the current control from the control collection
                Controls.Remove((_currentView as Control));

                //  -> Hide the current control
                _currentView.Visible = false;

                //  -> Clear the current control
                _currentView.Clear();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                ((Control) _currentView).Dispose();
                _currentView = null;
            }
        }

        /// <summary>
        /// Replaces the current view with one matching _layoutMode and fills it with items for the
        /// existing caches.
        /// </summary>
        public void OnLayoutModeChanged()
        {
            UnloadVirtualView();

            switch (_layoutMode)
            {
                case KfiProcessingModes.Flexi:
                    _currentView = new VirtualViewPort();
                    break;
                case KfiProcessingModes.Manual:
                    _currentView = new VirtualListView();
                    break;
            }

            var control = _currentView as Control;

            // Layout is suspended so that docking, sizing and adding items are laid out together
            // when ResumeLayout(true) runs.
            control.SuspendLayout();
            try
            {
                control.AutoSize = true;
                control.Dock = DockStyle.Fill;
                control.Margin = new Padding(0);
                control.Padding = new Padding(0);
                control.Size = ClientSize;
                control.Visible = true;

                MireTo.DebugMessage("Adding view control: " + _currentView.GetType().Name);

                Controls.Add(control);

                PopulateViewItems();
            }
            finally
            {
                control.ResumeLayout(true);
            }
        }

        /// <summary>
        /// Measures one item size shared by all items. A throwaway control is given the longest
        /// caption length and the largest display length, and its preferred size is taken. Both
        /// maxima can come from different fields. With no caches, or on an error, the size is 100
        /// by 20.
        /// </summary>
        private Size GetDefaultItemSize()
        {
            var result = new Size(100, 20);
            try
            {
                if (_fieldCache.Count > 0)
                {
                    var max_title_length = _fieldCache.Max(field => field.Caption.NonNull().Length);
                    var max_display_length = _fieldCache.Max(field => field.DisplayLength);

                    using (var sample_field = new KfiFieldInputControl())
                    {
                        sample_field.SuspendLayout();

                        sample_field.LayoutMode = LayoutMode;
                        sample_field.CaptionFont = _captionFont;
                        sample_field.EditControlFont = _editControlFont;
                        // A caption of max_title_length 'A' characters makes the measured width
                        // follow the longest caption; for example, captions "Name" and "Postcode"
                        // give eight characters.
                        sample_field.Caption = new string('A', max_title_length);
                        sample_field.DisplayLength = max_display_length;

                        sample_field.ResumeLayout(false);

                        MireTo.DebugMessage(
                            string.Format("Calculating default item size: MaxTitleLength={0}; MaxDisplayLength={1}",
                                max_title_length, max_display_length), MessageSeverity.InfoDetail);

                        result = sample_field.GetPreferredSize(Size.Empty);

                        MireTo.DebugMessage("Default Item Size = " + result);
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return result;
        }

        /// <summary>
        /// Appends one VirtualFieldItem per cache to the current view, without removing existing
        /// items, so callers clear the view first. Both layouts are suspended so the whole list is
        /// laid out once.
        /// </summary>
        private void PopulateViewItems()
        {
            SuspendLayout();

            try
            {
                _currentView.SuspendLayout();

                try
                {
                    var default_item_size = GetDefaultItemSize();

                    foreach (var field in _fieldCache)
                    {
                        var view_item = new VirtualFieldItem(this, field, default_item_size);
                        _currentView.Items.Add(view_item);
                    }
                }
                finally
                {
                    _currentView.ResumeLayout(true);
                }
            }
            finally
            {
                ResumeLayout(true);
            }
        }

        /// <summary>
        /// Updates the field list in place. Caches for indices still present keep their state,
        /// extra ones are removed, and missing ones are created. Only the margin is recomputed on
        /// kept caches. Errors are logged and swallowed, and the finally block repopulates the view
        /// in every case.
        /// </summary>
        public void RefreshFields(Kfi kfi_settings, int parent_form_height, AppContext context,
            ReplacePlaceholderSettings replace_settings)
        {
            try
            {
                // Emptied first, because PopulateViewItems in the finally block appends one item
                // per remaining cache.
                _currentView.Clear();

                _parentFormHeight = parent_form_height;

                //Remove fields no longer in the list of fields
                for (var fieldIdx = _fieldCache.Count - 1; fieldIdx >= kfi_settings.Fields.Count; fieldIdx--)
                {
                    MireTo.DebugMessage(string.Format("Removing field {0} from KfiFieldListView", fieldIdx),
                        MessageSeverity.InfoNormal);
                    _fieldCache.RemoveAt(fieldIdx);
                }

                //Add new fields
                for (var fieldIdx = _fieldCache.Count; fieldIdx < kfi_settings.Fields.Count; fieldIdx++)
                {
                    MireTo.DebugMessage(string.Format("Adding field {0} to KfiFieldListView", fieldIdx),
                        MessageSeverity.InfoNormal);
                    var field_cache = new KfiFieldInputControlCache();
                    InitialiseFieldCache(field_cache, kfi_settings, kfi_settings.Fields[fieldIdx],
                        context, replace_settings);
                    _fieldCache.Add(field_cache);
                }

                for (var fieldIdx = 0; fieldIdx < kfi_settings.Fields.Count; fieldIdx++)
                {
                    var fieldSettings = kfi_settings.Fields[fieldIdx];

                    //Update display indent
                    _fieldCache[fieldIdx].Margin = CalculateFieldItemMargin(fieldSettings.DisplayIndentCount);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                //Update the currently displayed set of fields
                PopulateViewItems();
            }
        }

        /// <summary>
        /// Used by VirtualFieldItem to report which cache it is copying.
        /// </summary>
        private int IndexOf(KfiFieldInputControlCache field)
        {
            return _fieldCache.IndexOf(field);
        }

        /// <summary>
        /// Empties the view and the caches and resets the selection, without repopulating. Errors
        /// are logged, and layout resumes in every case.
        /// </summary>
        public void Clear()
        {
            SuspendLayout();
            try
            {
                _currentView.Clear();
                _fieldCache.Clear();
                _selectedFieldIndex = -1;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                ResumeLayout(true);
            }
        }

        #region Event handling

        /// <summary>
        /// Each per-field handler maps the sending control back to its view item with Items.Find.
        /// It then raises the public event with the item's index, which is the field's position in
        /// _fieldCache.
        /// </summary>
        private void OnFieldBrowseClick(object sender, EventArgs e)
        {
            var c = sender as KfiFieldInputControl;
            VirtualItem item = _currentView.Items.Find(c);
            if (FieldBrowseClick != null)
            {
                FieldBrowseClick(item.Index, e);
            }
        }

        private void OnFieldRetainClick(object sender, EventArgs e)
        {
            var c = sender as KfiFieldInputControl;
            VirtualItem item = _currentView.Items.Find(c);
            if (FieldRetainClick != null)
            {
                FieldRetainClick(item.Index, e);
            }
        }

        /// <summary>
        /// The retain-all and retain-none events carry no field index, so the original sender and
        /// arguments are passed through.
        /// </summary>
        private void OnFieldRetainAllClick(object sender, EventArgs e)
        {
            if (FieldRetainAllClick != null)
            {
                FieldRetainAllClick(sender, e);
            }
        }

        private void OnFieldRetainNoneClick(object sender, EventArgs e)
        {
            if (FieldRetainNoneClick != null)
            {
                FieldRetainNoneClick(sender, e);
            }
        }

        private void OnFieldCaptionMouseDown(object sender, MouseEventArgs e)
        {
            var c = sender as KfiFieldInputControl;
            VirtualItem item = _currentView.Items.Find(c);
            if (FieldCaptionMouseDown != null)
            {
                FieldCaptionMouseDown(item.Index, e);
            }
        }

        private void OnFieldTextChanged(object sender, EventArgs e)
        {
            var c = sender as KfiFieldInputControl;
            VirtualItem item = _currentView.Items.Find(c);
            if (FieldTextChanged != null)
            {
                FieldTextChanged(item.Index, e);
            }
        }

        private void OnFieldSelectedIndexChanged(object sender, EventArgs e)
        {
            var c = sender as KfiFieldInputControl;
            VirtualItem item = _currentView.Items.Find(c);
            if (FieldSelectedIndexChanged != null)
            {
                FieldSelectedIndexChanged(item.Index, e);
            }
        }

        private void OnFieldKeyDown(object sender, KeyEventArgs e)
        {
            var c = sender as KfiFieldInputControl;
            VirtualItem item = _currentView.Items.Find(c);
            if (FieldKeyDown != null)
            {
                FieldKeyDown(item.Index, e);
            }
        }

        private void OnFieldKeyPress(object sender, KeyPressEventArgs e)
        {
            var c = sender as KfiFieldInputControl;
            VirtualItem item = _currentView.Items.Find(c);
            if (FieldKeyPress != null)
            {
                FieldKeyPress(item.Index, e);
            }
        }

        private void OnFieldKeyUp(object sender, KeyEventArgs e)
        {
            var c = sender as KfiFieldInputControl;
            VirtualItem item = _currentView.Items.Find(c);
            if (FieldKeyUp != null)
            {
                FieldKeyUp(item.Index, e);
            }
        }

        /// <summary>
        /// Records the selection only when the sender is a field control whose item index is not
        /// negative. FieldGotFocus is raised only in that case.
        /// </summary>
        private void OnFieldControlGetFocus(object sender, EventArgs e)
        {
            var c = sender as KfiFieldInputControl;
            VirtualItem item = _currentView.Items.Find(c);
            if (c != null && item.Index > -1)
            {
                _selectedFieldIndex = item.Index;
                if (FieldGotFocus != null)
                {
                    FieldGotFocus(item.Index, e);
                }
            }
        }

        #endregion

        #region Field transformations

        /// <summary>
        /// Manual mode reads the item's own visibility. Other modes read EditControlVisible from
        /// the facade, which is the loaded control or the cache.
        /// </summary>
        public bool IsFieldVisible(int field_index)
        {
            VirtualFieldItem item = GetVirtualFieldItem(field_index);
            return LayoutMode == KfiProcessingModes.Manual
                ? item.Visible
                : item.Facade.EditControlVisible;
        }

        /// <summary>
        /// Writes to the same property that IsFieldVisible reads for the current mode.
        /// </summary>
        public void SetFieldVisible(int field_index, bool visible)
        {
            VirtualFieldItem item = GetVirtualFieldItem(field_index);
            if (LayoutMode == KfiProcessingModes.Manual)
            {
                item.Visible = visible;
            }
            else
            {
                item.Facade.EditControlVisible = visible;
            }
        }

        /// <summary>
        /// Focuses the edit control only when the item has a loaded control, then brings the item
        /// into view either way. Errors, including an index out of range, are logged and swallowed.
        /// </summary>
        public void FocusOnField(int field_index)
        {
            try
            {
                var item = _currentView.Items[field_index] as VirtualFieldItem;
                if (item.Control != null)
                {
                    (item.Control as KfiFieldInputControl).FocusOnEditControl();
                }

                _currentView.EnsureItemInView(item, true);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Unlike FocusOnField, there is no error handling, so an index out of range throws to the
        /// caller.
        /// </summary>
        public void ScrollToField(int field_index)
        {
            _currentView.ScrollToItem(_currentView.Items[field_index]);
        }

        #endregion

        #region Layout

        /// <summary>
        /// Subtracts this control's border, its Padding and the view's margin from the proposed
        /// size, asks the view for its preferred size, and adds the same amounts back. The result
        /// is limited by the proposed size, after LayoutUtil.ConvertZeroToUnbounded has converted
        /// its zero dimensions.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            Size excluded_size = SizeFromClientSize(Size.Empty) + Padding.Size;
            Size bounded_size = LayoutUtil.ConvertZeroToUnbounded(proposedSize);
            Size available_size = bounded_size - (excluded_size + (_currentView as Control).Margin.Size);

            Size preferredSize = LayoutUtil.IntersectSizes((_currentView as Control).GetPreferredSize(available_size)
                                                           + (_currentView as Control).Margin.Size +
                                                           excluded_size,
                bounded_size);

            return preferredSize;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            // A layout raised by a child control asks KfiFieldPanel to lay out again, so the
            // container can resize around the new content.
            if (levent.AffectedControl != null && levent.AffectedControl != this)
            {
                FillParentContainer();
            }

            base.OnLayout(levent);

            // After the base layout in Manual mode, the field that contains focus is scrolled back
            // into view, so relayouts do not move it out of sight.
            if (LayoutMode == KfiProcessingModes.Manual)
            {
                var field_control = _currentView.Controls.OfType<KfiFieldInputControl>()
                    .FirstOrDefault(control => control.ContainsFocus);

                if (field_control != null)
                {
                    var item = _currentView.Items.Find(field_control);

                    ScrollToField(item.Index);
                }
            }
        }

        /// <summary>
        /// The flag stops re-entry when the panel's layout causes this control to lay out again.
        /// The finally block clears it on every path, including the early return when there is no
        /// panel.
        /// </summary>
        private void FillParentContainer()
        {
            if (_performingParentLayout)
                return;

            _performingParentLayout = true;

            try
            {
                var form = KfiFieldPanel;
                if (form == null)
                    return;

                // We remain the same size
                // We request the container layout our size
                form.PerformLayout(null, null);
            }
            finally
            {
                _performingParentLayout = false;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Fonts are disposed after base.Dispose, which disposes the child controls, because
            // loaded field controls were given these Font instances.
            base.Dispose(disposing);
            if (disposing)
            {
                _captionFont?.Dispose();
                _editControlFont?.Dispose();
            }
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScroll = false;
            BackColor = SystemColors.Control;
            Size = new Size(500, 61);
            ResumeLayout(false);
        }

        #region Virtual view item class

        /// <summary>
        /// Binds one cache to a view slot. The margin and default size are taken from the cache
        /// when the item is constructed, and the cache holds the field's state whenever no control
        /// is loaded.
        /// </summary>
        private class VirtualFieldItem : VirtualItem
        {
            private readonly Size _defaultSize;

            private readonly KfiFieldInputControlCache _fieldCache;
            private readonly KfiFieldListView _fieldListView;

            public VirtualFieldItem(KfiFieldListView list_view, KfiFieldInputControlCache cache, Size default_size)
            {
                _fieldListView = list_view;
                _fieldCache = cache;
                _defaultSize = default_size;

                SetMarginCore(_fieldCache.Margin);
                SetSizeCore(default_size);
            }

            public IKfiFieldInputControlEx Facade
            {
                get
                {
                    // The live control wins when it is loaded, so reads and writes always reach
                    // the copy currently in use.
                    return (Control != null) ? (IKfiFieldInputControlEx) (Control as KfiFieldInputControl) : _fieldCache;
                }
            }

            /// <summary>
            /// Creates the field control. The event handlers are attached only after state copying
            /// and layout resume, so setup does not raise public field events. Control is assigned
            /// last; if an exception occurs, it stays unset and the error is logged.
            /// </summary>
            protected override void OnLoadControl()
            {
                try
                {
                    var control = new KfiFieldInputControl();

                    //Temporarily suspend layout and textchanged events
                    control.SuspendLayout();
                    // Stops TextChanged while cached Text and list state are copied in, until
                    // ResumeTextChangedEvent in the finally block.
                    control.SupressTextChangedEvent();

                    try
                    {
                        control.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                        control.CaptionFont = _fieldListView._captionFont;
                        control.EditControlFont = _fieldListView._editControlFont;
                        control.Margin = _fieldCache.Margin;

                        var index = _fieldListView.IndexOf(_fieldCache);
                        MireTo.DebugMessage($"Copying field #{index} cache to KfiFieldInputControl", MessageSeverity.InfoDetail);

                        CopyFieldControlState(_fieldCache, control);

                        // Layout mode and list height are set after the copied state.
                        control.LayoutMode = _fieldListView.LayoutMode;
                        control.SetListHeight(Math.Max(_fieldListView._parentFormHeight,
                            MIN_PARENT_FORM_HEIGHT), DROPDOWN_HEIGHT_PERCENT);
                    }
                    finally
                    {
                        control.ResumeTextChangedEvent();
                        control.ResumeLayout(true);
                    }

                    //Add control events
                    control.BrowseClick += _fieldListView.OnFieldBrowseClick;
                    control.CaptionMouseDown += _fieldListView.OnFieldCaptionMouseDown;
                    control.KeyDown += _fieldListView.OnFieldKeyDown;
                    control.KeyPress += _fieldListView.OnFieldKeyPress;
                    control.KeyUp += _fieldListView.OnFieldKeyUp;
                    control.RetainClick += _fieldListView.OnFieldRetainClick;
                    control.RetainAllClick += _fieldListView.OnFieldRetainAllClick;
                    control.RetainNoneClick += _fieldListView.OnFieldRetainNoneClick;
                    control.SelectedIndexChanged += _fieldListView.OnFieldSelectedIndexChanged;
                    control.TextChanged += _fieldListView.OnFieldTextChanged;
                    control.GotFocus += _fieldListView.OnFieldControlGetFocus;

                    Control = control;
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }
            }

            /// <summary>
            /// Saves the control's state back into the cache before the control goes away. The
            /// Visible value copied by CopyFieldControlState is then replaced by the control's
            /// WouldBeVisible result.
            /// </summary>
            protected override void OnUnloadControl()
            {
                try
                {
                    var control = Control as KfiFieldInputControl;

                    MireTo.DebugMessage("Copying KfiFieldInputControl to cache", MessageSeverity.InfoDetail);
                    CopyFieldControlState(control, _fieldCache);
                    _fieldCache.Visible = control.WouldBeVisible();
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }
            }

            /// <summary>
            /// Visibility lives in the cache, so it persists while no control is loaded.
            /// </summary>
            protected override bool GetCacheVisibleState()
            {
                return _fieldCache.Visible;
            }

            /// <summary>
            /// The cache is updated before the base class is notified.
            /// </summary>
            protected override void SetCacheVisibleState(bool value)
            {
                _fieldCache.Visible = value;

                base.SetCacheVisibleState(value);
            }

            public override Size GetPreferredSize(Size proposed_size)
            {
                // Until the item has a positive width, the default size limited by the proposed
                // size is returned instead of the base calculation.
                if (Size.IsEmpty || Size.Width <= 0)
                {
                    proposed_size = LayoutUtil.ConvertZeroToUnbounded(proposed_size);
                    return LayoutUtil.IntersectSizes(_defaultSize, proposed_size);
                }
                return base.GetPreferredSize(proposed_size);
            }
        }

        #endregion
    }
}
