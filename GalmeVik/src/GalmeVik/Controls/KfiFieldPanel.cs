/*
 * Shows the input controls for one KFI document class's fields inside a group box, with an
 * optional profile picker above them and a row of action buttons below, and exposes the whole
 * panel as an ActiveX control. SetupFields hands the model to KfiFieldListView, which builds the
 * field controls; the panel relays their events outward through its own delegate events, using
 * short and float ref parameters, and turns button presses into parameterless click events. Most
 * button actions pass through a list of named processing locks, so a second action is skipped
 * while one is running, and Halt records whether it arrived during such a run. Layout goes to one
 * of two nested engines chosen by LayoutMode. Wizard mode stacks the parts at their preferred
 * heights and asks the host to resize; form-list mode squeezes the field list into the space left
 * between the picker and the buttons.
 */
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.KFI;
using GalmeVik.Legacy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AppContext = GalmeVik.Common.AppContext;
using KfiProcessingModes = PriraTor.Models.KfiProcessingModes;

namespace GalmeVik.Controls
{
    using SizeLong = ZenviVia.SizeLong;
	/// <summary>
	/// This panel displays each field of a KFI document class.
	/// </summary> 
	[ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(KfiFieldPanelInterface))]
	[ComSourceInterfaces(typeof(KfiFieldPanelEvents))] 
    [Guid("991DA0C7-0F39-41E9-AFD7-D3859A3F2616")]
	public class KfiFieldPanel : Interop.ActiveXUserControl, KfiFieldPanelInterface, IKfiFieldPanel
	{
		/// <summary>
		/// Several events take ref parameters so a handler can answer back: it can set browse
		/// support or visibility for a field, or set a key code to 0 to cancel a keystroke, as the
		/// key relays below check.
		/// </summary>
		public delegate void FieldSupportsBrowsingDelegate(int field_index, ref bool supports_browsing);
		public event FieldSupportsBrowsingDelegate FieldSupportsBrowsing;

		public delegate void CanFieldBeShownDelegate(int field_index, ref bool can_be_shown);
		public event CanFieldBeShownDelegate CanFieldBeShown;

		public delegate void FieldBrowseClickDelegate(int field_index);
		public event FieldBrowseClickDelegate FieldBrowseClick;

		public delegate void FieldRetainClickDelegate(int field_index);
		public event FieldRetainClickDelegate FieldRetainClick;

		/// <summary>
		/// Coordinates are passed as floats and the button and shift state as shorts;
		/// OnFieldCaptionMouseDown fills these from the WinForms mouse event and always sends Shift
		/// as 0.
		/// </summary>
		public delegate void FieldCaptionMouseDownDelegate(int field_index, ref short Button, ref short Shift, ref float X, ref float Y);
		public event FieldCaptionMouseDownDelegate FieldCaptionMouseDown;

		public delegate void FieldTextChangedDelegate(int field_index);
		public event FieldTextChangedDelegate FieldTextChanged;

		public delegate void FieldSelectedIndexChangedDelegate(int field_index);
		public event FieldSelectedIndexChangedDelegate FieldSelectedIndexChanged;

		public delegate void FieldKeyDownDelegate(int field_index, ref short KeyCode, ref short Shift);
		public event FieldKeyDownDelegate FieldKeyDown;

		public delegate void FieldKeyPressDelegate(int field_index, ref short KeyAscii);
		public event FieldKeyPressDelegate FieldKeyPress;

		public delegate void FieldKeyUpDelegate(int field_index, ref short KeyCode, ref short Shift);
		public event FieldKeyUpDelegate FieldKeyUp;

		public delegate void FieldGotFocusDelegate(int field_index);
		public event FieldGotFocusDelegate FieldGotFocus;

		/// <summary>
		/// This is the panel's own event, not Control.Resize. Its argument is true when the wizard
		/// layout finds the panel's height no longer matches its content. It is false when OnResize
		/// only reports a size change.
		/// </summary>
		public delegate void ResizeDelegate(bool layout_needed);
		public event ResizeDelegate Resize;

		/// <summary>
		/// One parameterless delegate serves every action button. All of them except Previous field
		/// run through HandleProcessingClickEvent, which can skip them.
		/// </summary>
		public delegate void ClickDelegate();
		public event ClickDelegate PreviousFieldClick;
		public event ClickDelegate NextFieldClick;
		public event ClickDelegate SubmitClick;
		public event ClickDelegate PrintClick;
		public event ClickDelegate EmailClick;
		public event ClickDelegate DeleteClick;
		public event ClickDelegate RouteClick;
		public event ClickDelegate HaltClick;
		public event ClickDelegate ShowHiddenFieldsClick;
		public event ClickDelegate FieldRetainAllClick;
		public event ClickDelegate FieldRetainNoneClick;

		/// <summary>
		/// A handler sets cancel_change to true to keep the old profile selected. If no handler is
		/// attached, OnChangeKfi treats every change as cancelled.
		/// </summary>
		public delegate void ChangingKfiDelegate(string new_kfi_name, ref bool cancel_change);
		public event ChangingKfiDelegate ChangingKfi;

		/// <summary>
		/// AddZoneClick and PerformRecognitionClick carry the selected field's index. They are
		/// raised only when that index is above -1.
		/// </summary>
		public delegate void AddZoneClickDelegate(int field_index);
		public event AddZoneClickDelegate AddZoneClick;

		public delegate void PerformRecognitionClickDelegate(int field_index);
		public event PerformRecognitionClickDelegate PerformRecognitionClick;

		/// <summary>
		/// One instance of each layout engine lives for the whole life of the panel. LayoutEngine
		/// and GetPreferredSize both pick between them by _layoutMode, so measuring and arranging
		/// always use the same rules.
		/// </summary>
		private readonly WizardLayout _wizardLayoutEngine = new WizardLayout();
		private readonly ListLayout _listLayoutEngine = new ListLayout();
		/// <summary>
		/// Change this only through LayoutMode, which also pushes the new mode to the field list
		/// and updates the navigation buttons.
		/// </summary>
		private KfiProcessingModes _layoutMode;

		/// <summary>
		/// These keep the visibility that was asked for, separate from the button's own Visible. A
		/// WinForms control reports Visible as false whenever its parent is hidden, so the getters
		/// below use these fields instead.
		/// </summary>
		private bool _addZoneButtonVisible = true;
		private bool _performRecognitionButtonVisible = true;
		private bool _showButtonVisible = true;

		/// <summary>
		/// True while SetupKfiComboBox refills the profile combo. During that time, selection
		/// changes are not treated as a user choosing a new profile.
		/// </summary>
		private bool _loadingKfiNames;
		/// <summary>
		/// This is the profile name from the last SetupKfiComboBox, or empty after Clear.
		/// OnChangeKfi selects it again when a change is cancelled.
		/// </summary>
		private string _currentKfiName;

		/// <summary>
		/// Nesting depth of BeginUpdateFields calls. Drawing of the field list is suspended only
		/// while this is above zero.
		/// </summary>
		private int _updateCount;
		/// <summary>
		/// Set while SetAllFieldsRetain ticks checkboxes from code, so those changes do not come
		/// back out as FieldRetainClick events.
		/// </summary>
		private bool _ignoreRetainChecked;

		private const string HIDE_CAPTION = "Hide";
		private const string HIDE_TOOLTIP = "Hides all KFI fields that should be hidden";
		private const string SHOW_CAPTION = "Show";
		private const string SHOW_TOOLTIP = "Shows all KFI fields that should be hidden";

		/// <summary>
		/// Holds one entry per held lock, named after the caller. Duplicates are allowed, and an
		/// empty list means the panel is idle.
		/// </summary>
		private List<string> _processingLocks = new List<string>();

		private IContainer components;
		private FlowLayoutPanel Buttons_FlowLayoutPanel;
		private Button PreviousField_Button;
		private Button AddZone_Button;
		private Button PerformRecognition_Button;
		private Button NextField_Button;
		private Button Submit_Button;
		private Button PrintDocument_Button;
		private Button EmailDocument_Button;
		private Button DeleteDocument_Button;
		private Button RouteDocument_Button;
		private Button Halt_Button;
		private Button ShowHiddenFields_Button;
		private ToolTip toolTip1;
		private KfiFieldListView Fields_ListView;
		private Label KfiName_Label;
		private TableLayoutPanel ChangeKfi_TableLayoutPanel;
		private GroupBox Main_GroupBox;
		private ComboBox KfiName_ComboBox;

		public KfiFieldPanel()
		{
			// Double buffering is turned on except when the app runs in a terminal server (remote)
			// session.
			this.DoubleBuffered = !SystemInformation.TerminalServerSession;
			InitializeComponent();

			// The designer code sets this back-reference to null, so it has to be assigned after
			// InitializeComponent.
			Fields_ListView.KfiFieldPanel = this;
		}

		public int FieldCount => Fields_ListView.Count;

		public KfiProcessingModes LayoutMode
		{
			get => _layoutMode;
			set
			{
				// Setting the same mode again does nothing, so no relayout happens.
				if (_layoutMode != value)
				{
					_layoutMode = value;
					OnLayoutModeChanged();
				}
			}
		}

		/// <summary>
		/// True while any lock is held, whether it came from a button action or from an outside
		/// caller of AddProcessingLock.
		/// </summary>
		public bool IsProcessing => _processingLocks.Count > 0;

		/// <summary>
		/// True only while a lock named exactly "ProcessFields" is held. That name comes from a
		/// member called ProcessFields that calls AddProcessingLock with no argument, or from
		/// passing the name explicitly.
		/// </summary>
		public bool IsKfiProcessing => _processingLocks.Any(n => n == "ProcessFields");

		/// <summary>
		/// With no argument, the compiler fills in the calling member's name. That name is the key
		/// RemoveProcessingLock must later match.
		/// </summary>
		public void AddProcessingLock([CallerMemberName] string caller_name = "")
		{
			_processingLocks.Add(caller_name);
		}

		public void RemoveProcessingLock([CallerMemberName] string caller_name = "")
		{
			// Removes every entry with this name, not just one. For example, two AddProcessingLock
			// calls from "X" followed by one RemoveProcessingLock("X") leaves no "X" lock held.
			_processingLocks.RemoveAll(n => n == caller_name);
		}

		/// <summary>
		/// OnHaltClick overwrites this on each Halt. It becomes true when Halt was pressed while a
		/// lock was held and the HaltClick event was skipped, and false when HaltClick actually
		/// ran.
		/// </summary>
		public bool HaltPressedDuringProcessing { get; set; }

		public bool SubmitButtonEnabled
		{
			get => Submit_Button.Enabled;
			set => Submit_Button.Enabled = value;
		}
		
		public bool SubmitButtonVisible
		{
			get => Submit_Button.Visible;
			set => Submit_Button.Visible = value;
		}

		public bool PreviousFieldButtonEnabled
		{
			get => PreviousField_Button.Enabled;
			set => PreviousField_Button.Enabled = value;
		}

		public bool NextFieldButtonEnabled
		{
			get => NextField_Button.Enabled;
			set => NextField_Button.Enabled = value;
		}

		public bool AddZoneButtonEnabled
		{
			get => AddZone_Button.Enabled;
			set => AddZone_Button.Enabled = value;
		}

		public bool PerformRecognitionButtonEnabled
		{
			get => PerformRecognition_Button.Enabled;
			set => PerformRecognition_Button.Enabled = value;
		}

		/// <summary>
		/// For Print, Email, Delete and Route, the Enabled setter also sets Visible, so a disabled
		/// button is hidden. The getter reports only Enabled.
		/// </summary>
		public bool PrintButtonEnabled
		{
			get => PrintDocument_Button.Enabled;
			set
			{
				PrintDocument_Button.Enabled = value;
				PrintDocument_Button.Visible = value;
			}
		}

		public bool EmailButtonEnabled
		{
			get => EmailDocument_Button.Enabled;
			set
			{
				EmailDocument_Button.Enabled = value;
				EmailDocument_Button.Visible = value;
			}
		}

		public bool DeleteButtonEnabled
		{
			get => DeleteDocument_Button.Enabled;
			set
			{
				DeleteDocument_Button.Enabled = value;
				DeleteDocument_Button.Visible = value;
			}
		}

		public bool RouteButtonEnabled
		{
			get => RouteDocument_Button.Enabled;
			set
			{
				RouteDocument_Button.Enabled = value;
				RouteDocument_Button.Visible = value;
			}
		}

		public bool AddZoneButtonVisible
		{
			get => _addZoneButtonVisible;
			set
			{
				_addZoneButtonVisible = value;
				AddZone_Button.Visible = value;
			}
		}

		public bool PerformRecognitionButtonVisible
		{
			get => _performRecognitionButtonVisible;
			set
			{
				_performRecognitionButtonVisible = value;
				PerformRecognition_Button.Visible = value;
			}
		}

		public bool ShowButtonVisible
		{
			get => _showButtonVisible;
			set
			{
				_showButtonVisible = value;
				ShowHiddenFields_Button.Visible = value;
			}
		}

		/// <summary>
		/// Changes only the caption and tooltip text. The host decides which state applies and what
		/// ShowHiddenFieldsClick then does.
		/// </summary>
		public void UpdateShowHiddenFieldsButton(bool use_hide_caption)
		{
			if (use_hide_caption)
			{
				ShowHiddenFields_Button.Text = HIDE_CAPTION;
				toolTip1.SetToolTip(ShowHiddenFields_Button, HIDE_TOOLTIP);
			}
			else
			{
				ShowHiddenFields_Button.Text = SHOW_CAPTION;
				toolTip1.SetToolTip(ShowHiddenFields_Button, SHOW_TOOLTIP);
			}
		}

		/// <summary>
		/// Resets the panel to empty. Any exception is logged and swallowed, so callers see no
		/// failure.
		/// </summary>
		public void Clear()
		{
			try
			{
				_currentKfiName = "";

				// Detaching the relays here pairs with RegisterFieldEvents in SetupFields, so
				// repeated setups never attach a handler twice.
				UnregisterFieldEvents();

				KfiName_ComboBox.Items.Clear();

				Fields_ListView.Clear();
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Returns the list view's facade for the field at that index. Callers rely on it for the
		/// list count, the retain checkbox and auto-complete.
		/// </summary>
		public IKfiFieldInputControl GetField(int field_index)
		{
			return Fields_ListView.GetFieldFacade(field_index);
		}

		/// <summary>
		/// Previous and Next are shown only in wizard mode. In form-list mode every field is on
		/// screen at once.
		/// </summary>
		public void UpdateFieldNavigationButtons()
		{
			PreviousField_Button.Visible = LayoutMode == KfiProcessingModes.kfmWizard;
			NextField_Button.Visible = LayoutMode == KfiProcessingModes.kfmWizard;
		}

		/// <summary>
		/// Fills the profile combo and selects the current profile. It also records the name that a
		/// cancelled change will return to.
		/// </summary>
		private void SetupKfiComboBox(string current_kfi_name, bool allow_change_of_kfi, string[] available_kfi_names)
		{
			_currentKfiName = current_kfi_name;

			// Raising this flag before the fill keeps SelectedIndexChanged from starting a profile
			// change. The finally block lowers it even if filling fails.
			_loadingKfiNames = true;
			try
			{
				// make sure the current KFI is listed in the KFI names combo
				if (!string.IsNullOrEmpty(current_kfi_name) && !ArrayUtil.Contains(available_kfi_names, current_kfi_name, StringComparison.CurrentCultureIgnoreCase))
				{
                    // The current name is added only if it is not already present, ignoring case.
                    // Any reassignment Append makes reaches only this parameter, because the
                    // callers pass the array here by value.
                    ArrayUtil.Append(ref available_kfi_names, current_kfi_name);
				}

				// show list of KFI documents above field panel
				ChangeKfi_TableLayoutPanel.Visible = allow_change_of_kfi;
				FormUtil.FillComboBox(KfiName_ComboBox, available_kfi_names, true, false);

				FormUtil.SafeComboBoxTextSelect(KfiName_ComboBox, current_kfi_name, -1);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			finally
			{
				_loadingKfiNames = false;
			}
		}

		/// <summary>
		/// Updates the combo and the existing field controls in place. Unlike SetupFields, it
		/// neither clears the panel nor detaches and reattaches the field event relays.
		/// </summary>
		public void RefreshFields(Kfi kfi_settings, bool allow_change_of_kfi, ref string[] available_kfi_names, int parent_form_height, AppContext context, ReplacePlaceholderSettings replace_settings)
		{
			try
			{
				SetupKfiComboBox(kfi_settings.Name, allow_change_of_kfi, available_kfi_names);

				Fields_ListView.RefreshFields(kfi_settings, parent_form_height, context, replace_settings);

				UpdateFieldNavigationButtons();
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Rebuilds the panel for a new document class: clear, fill the profile combo, show or hide
		/// navigation, size the buttons, then build the field controls. Layout stays suspended
		/// throughout so only one layout pass happens at the end.
		/// </summary>
		public void SetupFields(Kfi kfi_settings, bool allow_change_of_kfi, ref string[] available_kfi_names, int parent_form_height, AppContext context, ReplacePlaceholderSettings replace_settings)
		{
			SuspendLayout();

			// Clear comes first so its -= calls pair with the += in the inner finally.
			Clear();
			try
			{
				SetupKfiComboBox(kfi_settings.Name, allow_change_of_kfi, available_kfi_names);

				// hide/show navigation buttons, depending on page mode
				UpdateFieldNavigationButtons();

				// setup input control for each field defined in the kfi_settings object model
				Fields_ListView.SuspendLayout();
				try
				{
					// In simple kiosk mode, every button gets a minimum size of 65 by 65.
					if (context.Settings.UserSettings.KioskMode == KioskModes.Simple)
					{
						Size size_65x65 = new Size(65, 65);
						PreviousField_Button.MinimumSize = size_65x65;
						AddZone_Button.MinimumSize = size_65x65;
						PerformRecognition_Button.MinimumSize = size_65x65;
						NextField_Button.MinimumSize = size_65x65;

						Size sizeBtns = new Size(65, 65);
						Submit_Button.MinimumSize = sizeBtns;
						PrintDocument_Button.MinimumSize = sizeBtns;
						EmailDocument_Button.MinimumSize = sizeBtns;
						DeleteDocument_Button.MinimumSize = sizeBtns;
						RouteDocument_Button.MinimumSize = sizeBtns;
						Halt_Button.MinimumSize = sizeBtns;
						ShowHiddenFields_Button.MinimumSize = sizeBtns;
					}
					else if (Submit_Button.MinimumSize.Height >= 48)
					{
						// This branch runs only when Submit's minimum height is at least 48, which
						// the kiosk sizing leaves behind. It restores the designer's sizes: no
						// minimum for the image buttons and 65 by 21 for the text buttons. Submit
						// alone serves as the marker.
						PreviousField_Button.MinimumSize = Size.Empty;
						AddZone_Button.MinimumSize = Size.Empty;
						PerformRecognition_Button.MinimumSize = Size.Empty;
						NextField_Button.MinimumSize = Size.Empty;

						Size sizeBtns = new Size(65, 21);
						Submit_Button.MinimumSize = sizeBtns;
						PrintDocument_Button.MinimumSize = sizeBtns;
						EmailDocument_Button.MinimumSize = sizeBtns;
						DeleteDocument_Button.MinimumSize = sizeBtns;
						RouteDocument_Button.MinimumSize = sizeBtns;
						Halt_Button.MinimumSize = sizeBtns;
						ShowHiddenFields_Button.MinimumSize = sizeBtns;
					}

					// The mode is copied before SetupFields so the list view builds its controls
					// for the current layout.
					Fields_ListView.LayoutMode = _layoutMode;
					Fields_ListView.SetupFields(kfi_settings, parent_form_height, context, replace_settings);
				}
				finally
				{
					// The relays are attached in finally, so they are in place even if building
					// the fields throws.
					Fields_ListView.ResumeLayout(true);

					RegisterFieldEvents();
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			finally
			{
				// ResumeLayout(false) followed by one explicit PerformLayout gives a single layout
				// pass through the engine for the current mode.
				ResumeLayout(false);
				PerformLayout();
			}
		}

		/// <summary>
		/// Pushes the mode to the list view and toggles the navigation buttons. ResumeLayout(true)
		/// then lays the panel out again with the other engine.
		/// </summary>
		private void OnLayoutModeChanged()
		{
			SuspendLayout();

			Fields_ListView.LayoutMode = _layoutMode;
			UpdateFieldNavigationButtons();

			ResumeLayout(true);
		}

		private void PreviousField_Button_Click(object sender, EventArgs e)
		{
			OnPreviousFieldClick();
		}

		/// <summary>
		/// Pressing Return on the focused button acts like a click, and Handled stops the key going
		/// further. Every action button below repeats this Click and KeyDown pair.
		/// </summary>
		private void PreviousField_Button_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				OnPreviousFieldClick();
			}
		}

		/// <summary>
		/// Previous field bypasses the processing lock, so it fires even while another action is
		/// running.
		/// </summary>
		private void OnPreviousFieldClick()
		{
			PreviousFieldClick?.Invoke();
		}

		private void AddZone_Button_Click(object sender, EventArgs e)
		{
			OnAddZoneClick();
		}

		private void AddZone_Button_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				OnAddZoneClick();
			}
		}

		/// <summary>
		/// Raised only when a handler is attached and a field is selected. Like Previous field, it
		/// does not go through the processing lock.
		/// </summary>
		private void OnAddZoneClick()
		{
			if (AddZoneClick != null)
			{
				var field_index = Fields_ListView.SelectedFieldIndex;
				if (field_index > -1)
				{
					AddZoneClick(field_index);
				}
			}
		}

		private void PerformRecognition_Button_Click(object sender, EventArgs e)
		{
			OnPerformRecognitionClick();
		}

		private void PerformRecognition_Button_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				OnPerformRecognitionClick();
			}
		}

		private void OnPerformRecognitionClick()
		{
			if (PerformRecognitionClick != null)
			{
				var field_index = Fields_ListView.SelectedFieldIndex;
				if (field_index > -1)
				{
					PerformRecognitionClick(field_index);
				}
			}
		}

		private void NextField_Button_Click(object sender, EventArgs e)
		{
			OnNextFieldClick();
		}

		private void NextField_Button_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				OnNextFieldClick();
			}
		}

		/// <summary>
		/// The lock name is passed explicitly, so the lock is named "OnNextFieldClick" whichever
		/// path led here.
		/// </summary>
		private void OnNextFieldClick()
		{
			HandleProcessingClickEvent(NextFieldClick, "OnNextFieldClick");
		}

		private void Submit_Button_Click(object sender, EventArgs e)
		{
			OnSubmitClick();
		}

		private void Submit_Button_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				OnSubmitClick();
			}
		}

		private void OnSubmitClick()
		{
			HandleProcessingClickEvent(SubmitClick, "OnSubmitClick");
		}

		private void PrintDocument_Button_Click(object sender, EventArgs e)
		{
			OnPrintClick();
		}

		private void PrintDocument_Button_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				OnPrintClick();
			}
		}

		private void OnPrintClick()
		{
			HandleProcessingClickEvent(PrintClick, "OnPrintClick");
		}

		private void EmailDocument_Button_Click(object sender, EventArgs e)
		{
			OnEmailClick();
		}

		private void EmailDocument_Button_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				OnEmailClick();
			}
		}

		private void OnEmailClick()
		{
			HandleProcessingClickEvent(EmailClick, "OnEmailClick");
		}

		private void DeleteDocument_Button_Click(object sender, EventArgs e)
		{
			OnDeleteClick();
		}

		private void DeleteDocument_Button_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				OnDeleteClick();
			}
		}

		private void OnDeleteClick()
		{
			HandleProcessingClickEvent(DeleteClick, "OnDeleteClick");
		}

		private void RouteDocument_Button_Click(object sender, EventArgs e)
		{
			OnRouteClick();
		}

		private void RouteDocument_Button_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				OnRouteClick();
			}
		}

		private void OnRouteClick()
		{
			HandleProcessingClickEvent(RouteClick, "OnRouteClick");
		}

		private void Halt_Button_Click(object sender, EventArgs e)
		{
			OnHaltClick();
		}

		private void Halt_Button_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				OnHaltClick();
			}
		}

		/// <summary>
		/// Runs a click handler under a lock, and only if no lock is held. The lock is taken before
		/// the handler runs and released in finally, so a click that arrives during the handler is
		/// skipped. It returns true when the handler ran, or when there was none, and returns false
		/// when the click was skipped.
		/// </summary>
		private bool HandleProcessingClickEvent(ClickDelegate click_handler, [CallerMemberName] string caller_name = "")
		{
			if (!IsProcessing)
			{
				try
				{
					AddProcessingLock(caller_name);

					if (click_handler != null)
					{
						click_handler();
					}
				}
				finally
				{
					RemoveProcessingLock(caller_name);
				}

				return true;
			}

			// A skipped click is only logged. The caller learns of it only through the return
			// value.
			MireTo.DebugMessage($"Skipping {caller_name} during processing", MessageSeverity.InfoNormal);
			return false;
		}

		/// <summary>
		/// If no action is running, HaltClick fires and the flag becomes false. If an action is
		/// running, HaltClick is skipped and the flag becomes true, so the running action can check
		/// it.
		/// </summary>
		private void OnHaltClick()
		{
			HaltPressedDuringProcessing = !HandleProcessingClickEvent(HaltClick, "OnHaltClick");
		}
		private void ShowHiddenFields_Button_Click(object sender, EventArgs e)
		{
			OnShowHiddenFieldsClick();
		}

		private void ShowHiddenFields_Button_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				OnShowHiddenFieldsClick();
			}
		}

		private void OnShowHiddenFieldsClick()
		{
			HandleProcessingClickEvent(ShowHiddenFieldsClick, "OnShowHiddenFieldsClick");
		}

        /// <summary>
        /// Ignored while the combo is being refilled from code. Otherwise a user's choice starts
        /// OnChangeKfi under the processing lock.
        /// </summary>
        private void KfiName_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_loadingKfiNames)
            {
                // No name is passed, so the lock is named after this event handler. A profile
                // change is therefore also skipped while any other action holds a lock.
                HandleProcessingClickEvent(OnChangeKfi);
            }
        }

        /// <summary>
        /// Asks the host whether the profile may change to the combo's text. If it may not, the
        /// previous selection is shown again.
        /// </summary>
        private void OnChangeKfi()
        {
            try
            {
                var old_kfi_name = _currentKfiName;

                var cancel_change = false;

                if (ChangingKfi != null)
                {
                    ChangingKfi(KfiName_ComboBox.Text, ref cancel_change);
                }
                else
                {
                    // With no listener, nothing can apply the change, so it is always cancelled.
                    cancel_change = true;
                }

                if (cancel_change)
                {
                    MireTo.DebugMessage("Restoring previous KFI selection: " + old_kfi_name, MessageSeverity.InfoDetail);
                    // Restores _currentKfiName, the name set by the last SetupKfiComboBox, not a
                    // name chosen since. _loadingKfiNames is not raised here, so the event this
                    // raises is itself skipped because this action's lock is still held.
                    FormUtil.SafeComboBoxTextSelect(KfiName_ComboBox, _currentKfiName, -1);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Attaches the panel's relay methods to the list view's field events. Call it only after
        /// Clear, or a second call attaches each handler twice.
        /// </summary>
        private void RegisterFieldEvents()
		{
			Fields_ListView.FieldBrowseClick += OnFieldBrowseClick;
			Fields_ListView.FieldCaptionMouseDown += OnFieldCaptionMouseDown;
			Fields_ListView.FieldKeyDown += OnFieldKeyDown;
			Fields_ListView.FieldKeyPress += OnFieldKeyPress;
			Fields_ListView.FieldKeyUp += OnFieldKeyUp;
			Fields_ListView.FieldRetainClick += OnFieldRetainClick;
			Fields_ListView.FieldRetainAllClick += OnFieldRetainAllClick;
			Fields_ListView.FieldRetainNoneClick += OnFieldRetainNoneClick;
			Fields_ListView.FieldSelectedIndexChanged += OnFieldSelectedIndexChanged;
			Fields_ListView.FieldTextChanged += OnFieldTextChanged;
			Fields_ListView.FieldGotFocus += OnFieldGotFocus;
		}

		/// <summary>
		/// With standard events, removing a handler that was never added does nothing, so Clear can
		/// run before the first SetupFields.
		/// </summary>
		private void UnregisterFieldEvents()
		{
			Fields_ListView.FieldBrowseClick -= OnFieldBrowseClick;
			Fields_ListView.FieldCaptionMouseDown -= OnFieldCaptionMouseDown;
			Fields_ListView.FieldKeyDown -= OnFieldKeyDown;
			Fields_ListView.FieldKeyPress -= OnFieldKeyPress;
			Fields_ListView.FieldKeyUp -= OnFieldKeyUp;
			Fields_ListView.FieldRetainClick -= OnFieldRetainClick;
			Fields_ListView.FieldRetainAllClick -= OnFieldRetainAllClick;
			Fields_ListView.FieldRetainNoneClick -= OnFieldRetainNoneClick;
			Fields_ListView.FieldSelectedIndexChanged -= OnFieldSelectedIndexChanged;
			Fields_ListView.FieldTextChanged -= OnFieldTextChanged;
			Fields_ListView.FieldGotFocus -= OnFieldGotFocus;
		}

		private void OnFieldSupportsBrowsing(int field_index, ref bool supports_browsing)
		{
			FieldSupportsBrowsing?.Invoke(field_index, ref supports_browsing);
		}

		private void OnCanFieldBeShown(int field_index, ref bool can_be_shown)
		{
			CanFieldBeShown?.Invoke(field_index, ref can_be_shown);
		}

		private void OnFieldBrowseClick(int field_index, EventArgs e)
		{
			FieldBrowseClick?.Invoke(field_index);
		}

		/// <summary>
		/// Skipped while SetAllFieldsRetain changes checkboxes from code, so only user clicks reach
		/// the host.
		/// </summary>
		private void OnFieldRetainClick(int field_index, EventArgs e)
		{
			if (!_ignoreRetainChecked)
			{
				FieldRetainClick?.Invoke(field_index);
			}
		}

		private void OnFieldRetainAllClick(object sender, EventArgs e)
		{
			FieldRetainAllClick?.Invoke();
		}

		private void OnFieldRetainNoneClick(object sender, EventArgs e)
		{
			FieldRetainNoneClick?.Invoke();
		}

		/// <summary>
		/// Converts the WinForms mouse event into the ref-parameter form. Changes the handler makes
		/// to these values are not read back.
		/// </summary>
		private void OnFieldCaptionMouseDown(int field_index, MouseEventArgs e)
		{
			if (FieldCaptionMouseDown != null)
			{
				var button = GetMouseButton(e);
				short shift = 0;
				float localX = e.X;
				float localY = e.Y;

				FieldCaptionMouseDown(field_index, ref button, ref shift, ref localX, ref localY);
			}
		}

		private void OnFieldTextChanged(int field_index, EventArgs e)
		{
			FieldTextChanged?.Invoke(field_index);
		}

		private void OnFieldSelectedIndexChanged(int field_index, EventArgs e)
		{
			FieldSelectedIndexChanged?.Invoke(field_index);
		}

		/// <summary>
		/// KeyEventArgs.KeyCode holds only the key-code bits, so it fits in 16 bits and unchecked
		/// narrows it to a short. If the handler sets the code to 0, the following KeyPress is
		/// suppressed.
		/// </summary>
		private void OnFieldKeyDown(int field_index, KeyEventArgs e)
		{
			if (FieldKeyDown != null)
			{
				var key_code = unchecked((short)e.KeyCode);
				var shift = GetShiftMask(e);

				FieldKeyDown(field_index, ref key_code, ref shift);

				if (key_code == 0)
				{
					e.SuppressKeyPress = true;
				}
			}
		}

		/// <summary>
		/// KeyChar is narrowed to a short. If the handler sets it to 0, the character is marked
		/// handled and never reaches the field.
		/// </summary>
		private void OnFieldKeyPress(int field_index, KeyPressEventArgs e)
		{
			if (FieldKeyPress != null)
			{
				var key_ascii = unchecked((short)e.KeyChar);

				FieldKeyPress(field_index, ref key_ascii);

				if (key_ascii == 0)
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Auto-complete runs before the host's FieldKeyUp handler, so the host sees the field
		/// after completion.
		/// </summary>
		private void OnFieldKeyUp(int field_index, KeyEventArgs e)
		{
			// handle auto-complete, if field_index points to a combo-box
			var field = GetField(field_index);

			// Applies only to list fields with more than one entry that do not accept free text.
			// The field object must also implement IKfiFieldInputControlEx for this cast.
			if (field.ListCount > 1 && !((IKfiFieldInputControlEx)field).AcceptsNonListEntries)
			{
				KfiUserInterfaceUtil.AutoCompleteCombo(field, e);
			}

			if (FieldKeyUp != null)
			{
				var key_code = unchecked((short)e.KeyCode);
				var shift = GetShiftMask(e);

				FieldKeyUp(field_index, ref key_code, ref shift);

				// As in key down, a host that sets the code to 0 sets SuppressKeyPress.
				if (key_code == 0)
				{
					e.SuppressKeyPress = true;
				}
			}
		}

		private void OnFieldGotFocus(int field_index, EventArgs e)
		{
			FieldGotFocus?.Invoke(field_index);
		}

		public bool IsFieldVisible(int field_index)
		{
			return Fields_ListView.IsFieldVisible(field_index);
		}

		public void SetFieldVisible(int field_index, bool new_value)
		{
			Fields_ListView.SetFieldVisible(field_index, new_value);
		}

		public void FocusOnField(int field_index)
		{
			Fields_ListView.FocusOnField(field_index);
		}

		/// <summary>
		/// In wizard mode, scrolling can change which controls are shown, so the panel is laid out
		/// again. Form-list mode leaves layout to the list view's scrolling.
		/// </summary>
		public void ScrollToField(int field_index)
		{
			Fields_ListView.ScrollToField(field_index);

			if (LayoutMode == KfiProcessingModes.kfmWizard)
			{
				PerformLayout();
			}
		}

		/// <summary>
		/// Measures with the same engine that LayoutEngine returns for the current mode, so
		/// preferred size and actual arrangement stay consistent.
		/// </summary>
		public override Size GetPreferredSize(Size proposedSize)
		{
			if (_layoutMode == KfiProcessingModes.kfmFormList)
			{
				// use list layout cache
				return _listLayoutEngine.GetPreferredSize(this, proposedSize);
			}

			// use wizard layout cache
			return _wizardLayoutEngine.GetPreferredSize(this, proposedSize);
		}

		/// <summary>
		/// Overload for hosts that use SizeLong; it converts to and from System.Drawing.Size
		/// through GeometryUtil.
		/// </summary>
		public SizeLong GetPreferredSize(ref SizeLong proposed_size_in)
		{
			var proposed_size = GeometryUtil.ToSize(proposed_size_in);
			return GeometryUtil.ToSizeLong(GetPreferredSize(proposed_size));
		}

		/// <summary>
		/// Wizard arrangement: the group box fills the panel, then the profile picker (if visible),
		/// the field list and the buttons are stacked at their preferred heights. The panel's own
		/// height follows its content.
		/// </summary>
		private class WizardLayout : System.Windows.Forms.Layout.LayoutEngine
		{
			public override bool Layout(object container, System.Windows.Forms.LayoutEventArgs layoutEventArgs)
			{
				var panel = (KfiFieldPanel)container;

				panel.Main_GroupBox.SuspendLayout();

				// The group box is resized first, because its DisplayRectangle, read next, sets
				// the width and top for the stacked parts.
				panel.Main_GroupBox.Bounds = panel.DisplayRectangle;

				panel.Main_GroupBox.ResumeLayout(false);

				var display_rect = panel.Main_GroupBox.DisplayRectangle;
				// A height of 0 lets each child report its full natural height for the given
				// width.
				var proposed_size = new Size(display_rect.Width, 0);
				var top_left = display_rect.Location;

				// kfi_name
				if (panel.ChangeKfi_TableLayoutPanel.Visible)
				{
					var kfi_name_rect_size = panel.ChangeKfi_TableLayoutPanel.GetPreferredSize(proposed_size);
					panel.ChangeKfi_TableLayoutPanel.Location = top_left;
					panel.ChangeKfi_TableLayoutPanel.Size = new Size(display_rect.Width, kfi_name_rect_size.Height);
					top_left.Y = panel.ChangeKfi_TableLayoutPanel.Bottom;
				}

				// fields
				var fields_rect_size = panel.Fields_ListView.GetPreferredSize(proposed_size);
				panel.Fields_ListView.Location = top_left;
				panel.Fields_ListView.Size = new Size(display_rect.Width, fields_rect_size.Height);
				top_left.Y = panel.Fields_ListView.Bottom;

				// buttons
				var buttons_rect_size = panel.Buttons_FlowLayoutPanel.GetPreferredSize(proposed_size);
				panel.Buttons_FlowLayoutPanel.Location = top_left;
				panel.Buttons_FlowLayoutPanel.Size = new Size(display_rect.Width, buttons_rect_size.Height);

				// compute new height
				var main_insets_size = panel.Main_GroupBox.Size - panel.Main_GroupBox.DisplayRectangle.Size;

				// Gives the panel height that fits everything. For example, with the buttons'
				// bottom at 150, display top at 16, group box insets of 19 and panel padding of 3
				// + 3, the result is 150 - 16 + 19 + 6 = 159.
				var maximum_height = panel.Buttons_FlowLayoutPanel.Bottom - display_rect.Top + main_insets_size.Height + panel.Padding.Vertical;

				// update height and generate parent.Resize event
				if (panel.Height != maximum_height)
				{
					// The panel does not set its own height. It raises Resize(true) and leaves the
					// host to resize it, which brings another layout pass.
					panel.OnResizeInternal(true);
				}

				// Returning false tells WinForms the parent does not need a layout pass of its
				// own.
				return false;
			}

			/// <summary>
			/// Height is the sum of the picker, field list and button heights plus the panel's and
			/// group box's border insets. Width comes from the wider of fields and buttons only,
			/// unless a width was proposed.
			/// </summary>
			public Size GetPreferredSize(KfiFieldPanel parent, Size proposed_size)
			{
				// compute insets, the sizes that are excluded from parent's client rectangle
				var parent_insets_size = parent.Size - parent.DisplayRectangle.Size;
				var main_insets_size = parent.Main_GroupBox.Size - parent.Main_GroupBox.DisplayRectangle.Size;
				var total_insets_size = parent_insets_size + main_insets_size;

				// Only the width limits the children. Their heights are always measured unbounded.
				proposed_size.Height = 0;

				// kfi_name
				var kfi_name_rect_size = Size.Empty;
				if (parent.ChangeKfi_TableLayoutPanel.Visible)
				{
					kfi_name_rect_size = parent.ChangeKfi_TableLayoutPanel.GetPreferredSize(proposed_size);
				}

				// fields
				var fields_rect_size = parent.Fields_ListView.GetPreferredSize(proposed_size);

				// buttons
				var buttons_rect_size = parent.Buttons_FlowLayoutPanel.GetPreferredSize(proposed_size);

				// compute overall size
				var total_size = new Size
				{
					Width = Math.Max(fields_rect_size.Width, buttons_rect_size.Width) + total_insets_size.Width,
					Height = kfi_name_rect_size.Height + fields_rect_size.Height + buttons_rect_size.Height + total_insets_size.Height
				};

				// KFI panel is always the full width of the parent window
				if (proposed_size.Width != 0)
				{
					// Any nonzero proposed width wins, so the panel spans its host's full width.
					total_size.Width = proposed_size.Width;
				}

				return total_size;
			}
		}

		/// <summary>
		/// Form-list arrangement: the panel's height is fixed by the host. The field list gets
		/// whatever the picker and buttons leave, and scrolls inside that space.
		/// </summary>
		private class ListLayout : System.Windows.Forms.Layout.LayoutEngine
		{
			public override bool Layout(object container, System.Windows.Forms.LayoutEventArgs layoutEventArgs)
			{
				var panel = (KfiFieldPanel)container;

				panel.Main_GroupBox.SuspendLayout();

				panel.Main_GroupBox.Bounds = panel.DisplayRectangle;

				panel.Main_GroupBox.ResumeLayout(false);

				var display_rect = panel.Main_GroupBox.DisplayRectangle;

				// compute insets, the sizes that are excluded from parent's client rectangle
				System.Drawing.Size kfi_name_size = Size.Empty;
				if (panel.ChangeKfi_TableLayoutPanel.Visible)
				{
					// The picker is measured without its margin, and the margin is added back, so
					// its spacing is included in the space it takes.
					var proposed = new Size(display_rect.Width, display_rect.Height) - panel.ChangeKfi_TableLayoutPanel.Margin.Size;
					kfi_name_size = panel.ChangeKfi_TableLayoutPanel.GetPreferredSize(proposed) + panel.ChangeKfi_TableLayoutPanel.Margin.Size;
				}

				// The fields are measured with unlimited height first, then clamped below.
				var fields_proposed_size = new Size(display_rect.Width, int.MaxValue);
				var fields_size = panel.Fields_ListView.GetPreferredSize(fields_proposed_size);

				var buttons_proposed_size = new Size(fields_size.Width, display_rect.Height) - panel.Buttons_FlowLayoutPanel.Margin.Size;
                var buttons_size = panel.Buttons_FlowLayoutPanel.GetPreferredSize(buttons_proposed_size) + panel.Buttons_FlowLayoutPanel.Margin.Size;

				// Never negative. For example, a 400 display height with a 30 picker and 40
				// buttons leaves 330: a list preferring 500 shrinks to 330, while one preferring
				// 200 keeps 200.
				var space_available = Math.Max(0, display_rect.Height - (kfi_name_size.Height + buttons_size.Height));

				// clamp height of fields list to available space
				fields_size.Height = Math.Min(fields_size.Height, space_available);

				var top_left = display_rect.Location;

				// layout kfi_name
				if (panel.ChangeKfi_TableLayoutPanel.Visible)
				{
					panel.ChangeKfi_TableLayoutPanel.Location = top_left;
					panel.ChangeKfi_TableLayoutPanel.Size = new Size(display_rect.Width, kfi_name_size.Height);
					top_left.Y = panel.ChangeKfi_TableLayoutPanel.Bottom;
				}

				// layout fields
				panel.Fields_ListView.Location = top_left;
				panel.Fields_ListView.Size = new Size(display_rect.Width, fields_size.Height);
				top_left.Y = panel.Fields_ListView.Bottom;

				// layout buttons
				panel.Buttons_FlowLayoutPanel.Location = top_left;
				// The buttons take everything from the list's bottom to the display bottom,
				// including any slack when the list is shorter than the space available.
				panel.Buttons_FlowLayoutPanel.Size = new Size(display_rect.Width, display_rect.Bottom - panel.Fields_ListView.Bottom);

				return false;
			}

			/// <summary>
			/// Measures the fields within the proposed size less the panel's borders, then fits the
			/// picker and buttons to that fields width. The total is then limited to the proposed
			/// size.
			/// </summary>
			public Size GetPreferredSize(KfiFieldPanel parent, Size proposed_size)
			{
				// compute insets, the sizes that are excluded from parent's client rectangle
				var parent_insets_size = parent.Size - parent.DisplayRectangle.Size;

				// fill-in missing width or height values
				proposed_size = LayoutUtil.ConvertZeroToUnbounded(proposed_size);

				// compute the available space that remains (less the window borders)
				var space_avaialble_size = proposed_size - parent_insets_size;

				// fields
				var fields_rect_size = parent.Fields_ListView.GetPreferredSize(space_avaialble_size);
				// The field list's own MinimumSize and MaximumSize are applied before its width is
				// used for the picker and the buttons.
				fields_rect_size = LayoutUtil.ApplySizeConstraints(fields_rect_size, parent.Fields_ListView.MinimumSize, parent.Fields_ListView.MaximumSize);

				// kfi_name
				var kfi_name_rect_size = Size.Empty;
				if (parent.ChangeKfi_TableLayoutPanel.Visible)
				{
					// The picker is measured at the fields' width, less borders and its margin,
					// and its margin is added back afterwards.
					var proposed = new Size(fields_rect_size.Width, proposed_size.Height) - (parent_insets_size + parent.ChangeKfi_TableLayoutPanel.Margin.Size);
					kfi_name_rect_size = parent.ChangeKfi_TableLayoutPanel.GetPreferredSize(proposed) + parent.ChangeKfi_TableLayoutPanel.Margin.Size;
				}

				// buttons
				var buttons_proposed_size = new Size(fields_rect_size.Width, proposed_size.Height) - (parent_insets_size + parent.Buttons_FlowLayoutPanel.Margin.Size);
				var buttons_rect_size = parent.Buttons_FlowLayoutPanel.GetPreferredSize(buttons_proposed_size) + parent.Buttons_FlowLayoutPanel.Margin.Size;

				// clamp buttons height
				buttons_rect_size = LayoutUtil.ApplySizeConstraints(buttons_rect_size, parent.Buttons_FlowLayoutPanel.MinimumSize, parent.Buttons_FlowLayoutPanel.MaximumSize);

				// compute overall size
				var total_size = new Size
				{
					Width = Math.Max(fields_rect_size.Width, buttons_rect_size.Width) + parent_insets_size.Width,
					Height = kfi_name_rect_size.Height + fields_rect_size.Height + buttons_rect_size.Height + parent_insets_size.Height
				};

				// return actual size, bounded by parent window's size
				total_size = LayoutUtil.IntersectSizes(total_size, proposed_size);

				return total_size;
			}
		}

		/// <summary>
		/// This is the list view's selected field index. SetAllFieldsRetain uses it to give focus
		/// back.
		/// </summary>
		public int DisplayFieldIndex => Fields_ListView.SelectedFieldIndex;

		public void FocusOnSubmit()
		{
			try
			{
				Submit_Button.Focus();
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Calls can be nested. For example, Begin, Begin, End leaves drawing suspended, and the
		/// second End resumes it.
		/// </summary>
		public void BeginUpdateFields()
		{
			BeginUpdateInternal();
		}

		private void BeginUpdateInternal()
		{
			// Only the outermost Begin suspends drawing of the field list.
			if (_updateCount == 0)
			{
				PriraTor.Windows.WinForms.Controls.ControlUtil.SuspendDrawing(Fields_ListView);
			}

			_updateCount++;
		}

		public void EndUpdateFields()
		{
			EndUpdateInternal();
		}

		private void EndUpdateInternal()
		{
			// An End with no matching Begin is ignored, so the count never goes below zero.
			if (_updateCount > 0)
			{
				_updateCount--;

				if (_updateCount == 0)
				{
					PriraTor.Windows.WinForms.Controls.ControlUtil.ResumeDrawing(Fields_ListView);
				}
			}
		}

		/// <summary>
		/// Sets Retain on every field in the model and ticks each matching checkbox, without
		/// raising FieldRetainClick for each one. It returns true on success; if an exception
		/// occurs, it logs it and returns false.
		/// </summary>
		public bool SetAllFieldsRetain(Kfi kfi, bool retain)
		{
			try
			{
				_ignoreRetainChecked = true;

				var fields = kfi.Fields;
				foreach (var field in fields)
				{
					field.Retain = retain;
					// The control is found by the model field's Index, so model indexes must match
					// the indexes of the list view's controls.
					var field_ctl = GetField(field.Index);
					field_ctl.RetainChecked = retain;
				}

				_ignoreRetainChecked = false;

				// Focus goes back to the selected field only if it is visible.
				if (IsFieldVisible(DisplayFieldIndex))
				{
					FocusOnField(DisplayFieldIndex);
				}

				return true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);

				_ignoreRetainChecked = false;
			}

			return false;
		}

		/// <summary>
		/// COM registration hook, run when the assembly is registered for COM. It registers the
		/// type as an ActiveX control.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[ComRegisterFunction]
		public static void Register(Type type)
		{
			try
			{
				Interop.OleUtil.RegisterControl(type);
			}
            catch (Exception ex)
            {
                // The message is written to the console, then the exception is rethrown, so
                // registration itself fails.
                Console.WriteLine(ex.Message);
				throw;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[ComUnregisterFunction]
		public static void Unregister(Type type)
		{
            try
            {
                Interop.OleUtil.UnregisterControl(type);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// WinForms asks for this before each layout pass, so the engine follows the current
        /// LayoutMode.
        /// </summary>
        public override System.Windows.Forms.Layout.LayoutEngine LayoutEngine
		{
			get
			{
				if (_layoutMode == KfiProcessingModes.kfmFormList)
				{
					// use list layout cache
					return _listLayoutEngine;
				}

				// use wizard layout cache
				return _wizardLayoutEngine;
			}
		}

		/// <summary>
		/// The explicit IKfiFieldPanel members forward to the panel's own properties and methods.
		/// The Kfi_Class overloads below pass on its Model.
		/// </summary>
		KfiProcessingModes IKfiFieldPanel.LayoutModeLegacy => LayoutMode;

		bool IKfiFieldPanel.Enabled
		{
			get => Enabled;
			set => Enabled = value;
		}

		bool IKfiFieldPanel.UseWaitCursor
		{
			get => UseWaitCursor;
			set => UseWaitCursor = value;
		}

		/// <summary>
		/// Any size change, from the host or from the panel's own layout, reaches listeners as
		/// Resize(false).
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			OnResizeInternal(false);
		}
		private void OnResizeInternal(bool layout_needed)
		{
			Resize?.Invoke(layout_needed);
		}

		void IKfiFieldPanel.SetupFields(Kfi_Class kfi_settings, bool allow_change_of_kfi, ref string[] available_kfi_names, int parent_form_height, AppContext app_context, ReplacePlaceholderSettings replace_settings)
		{
			SetupFields(kfi_settings.Model, allow_change_of_kfi, ref available_kfi_names, parent_form_height, app_context, replace_settings);
		}

		void IKfiFieldPanel.RefreshFields(Kfi_Class kfi_settings, bool allow_change_of_kfi, ref string[] available_kfi_names, int parent_form_height, AppContext app_context, ReplacePlaceholderSettings replace_settings)
		{
			RefreshFields(kfi_settings.Model, allow_change_of_kfi, ref available_kfi_names, parent_form_height, app_context, replace_settings);
		}

		bool IKfiFieldPanel.SetAllFieldsRetain(Kfi_Class kfi_settings, bool retain_value)
		{
			return SetAllFieldsRetain(kfi_settings.Model, retain_value);
		}

		/// <summary>
		/// Disposes the designer's component container, which owns the tooltip, before the control
		/// itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer setup for the buttons, tooltips, profile picker, field list and group box. The
		/// positions and sizes set here are replaced by the active layout engine on the first
		/// layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Buttons_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.PreviousField_Button = new System.Windows.Forms.Button();
			this.AddZone_Button = new System.Windows.Forms.Button();
			this.PerformRecognition_Button = new System.Windows.Forms.Button();
			this.NextField_Button = new System.Windows.Forms.Button();
			this.Submit_Button = new System.Windows.Forms.Button();
			this.PrintDocument_Button = new System.Windows.Forms.Button();
			this.EmailDocument_Button = new System.Windows.Forms.Button();
			this.DeleteDocument_Button = new System.Windows.Forms.Button();
			this.RouteDocument_Button = new System.Windows.Forms.Button();
			this.Halt_Button = new System.Windows.Forms.Button();
			this.ShowHiddenFields_Button = new System.Windows.Forms.Button();
			this.ChangeKfi_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.KfiName_Label = new System.Windows.Forms.Label();
			this.KfiName_ComboBox = new System.Windows.Forms.ComboBox();
			this.Fields_ListView = new GalmeVik.Controls.KfiFieldListView();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.Main_GroupBox = new System.Windows.Forms.GroupBox();
			this.Buttons_FlowLayoutPanel.SuspendLayout();
			this.ChangeKfi_TableLayoutPanel.SuspendLayout();
			this.Main_GroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// Buttons_FlowLayoutPanel
			// 
			this.Buttons_FlowLayoutPanel.Controls.Add(this.PreviousField_Button);
			this.Buttons_FlowLayoutPanel.Controls.Add(this.AddZone_Button);
			this.Buttons_FlowLayoutPanel.Controls.Add(this.PerformRecognition_Button);
			this.Buttons_FlowLayoutPanel.Controls.Add(this.NextField_Button);
			this.Buttons_FlowLayoutPanel.Controls.Add(this.Submit_Button);
			this.Buttons_FlowLayoutPanel.Controls.Add(this.PrintDocument_Button);
			this.Buttons_FlowLayoutPanel.Controls.Add(this.EmailDocument_Button);
			this.Buttons_FlowLayoutPanel.Controls.Add(this.DeleteDocument_Button);
			this.Buttons_FlowLayoutPanel.Controls.Add(this.RouteDocument_Button);
			this.Buttons_FlowLayoutPanel.Controls.Add(this.Halt_Button);
			this.Buttons_FlowLayoutPanel.Controls.Add(this.ShowHiddenFields_Button);
			this.Buttons_FlowLayoutPanel.Location = new System.Drawing.Point(3, 105);
			this.Buttons_FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.Buttons_FlowLayoutPanel.MinimumSize = new System.Drawing.Size(100, 0);
			this.Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
			this.Buttons_FlowLayoutPanel.Size = new System.Drawing.Size(653, 55);
			this.Buttons_FlowLayoutPanel.TabIndex = 0;
			// 
			// PreviousField_Button
			// 
			this.PreviousField_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.PreviousField_Button.AutoSize = true;
			this.PreviousField_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PreviousField_Button.BackColor = System.Drawing.Color.White;
			this.PreviousField_Button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.PreviousField_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.PreviousField_Button.Image = global::GalmeVik.Properties.Resources.PreviousField;
			this.PreviousField_Button.Location = new System.Drawing.Point(0, 3);
			this.PreviousField_Button.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.PreviousField_Button.Name = "PreviousField_Button";
			this.PreviousField_Button.Size = new System.Drawing.Size(38, 28);
			this.PreviousField_Button.TabIndex = 0;
			this.toolTip1.SetToolTip(this.PreviousField_Button, "Move to the previous zone (same as using Alt+Left Arrow keys)");
			this.PreviousField_Button.UseVisualStyleBackColor = false;
			this.PreviousField_Button.Click += new System.EventHandler(this.PreviousField_Button_Click);
			this.PreviousField_Button.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PreviousField_Button_KeyDown);
			// 
			// AddZone_Button
			// 
			this.AddZone_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.AddZone_Button.AutoSize = true;
			this.AddZone_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AddZone_Button.BackColor = System.Drawing.Color.White;
			this.AddZone_Button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.AddZone_Button.Image = global::GalmeVik.Properties.Resources.AddZone;
			this.AddZone_Button.Location = new System.Drawing.Point(41, 3);
			this.AddZone_Button.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.AddZone_Button.Name = "AddZone_Button";
			this.AddZone_Button.Size = new System.Drawing.Size(38, 28);
			this.AddZone_Button.TabIndex = 1;
			this.toolTip1.SetToolTip(this.AddZone_Button, "Add a dynamic OCR zone");
			this.AddZone_Button.UseVisualStyleBackColor = false;
			this.AddZone_Button.Click += new System.EventHandler(this.AddZone_Button_Click);
			this.AddZone_Button.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddZone_Button_KeyDown);
			// 
			// PerformRecognition_Button
			// 
			this.PerformRecognition_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.PerformRecognition_Button.AutoSize = true;
			this.PerformRecognition_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PerformRecognition_Button.BackColor = System.Drawing.Color.White;
			this.PerformRecognition_Button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.PerformRecognition_Button.Image = global::GalmeVik.Properties.Resources.GalvelorOcr;
			this.PerformRecognition_Button.Location = new System.Drawing.Point(82, 3);
			this.PerformRecognition_Button.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.PerformRecognition_Button.Name = "PerformRecognition_Button";
			this.PerformRecognition_Button.Size = new System.Drawing.Size(38, 28);
			this.PerformRecognition_Button.TabIndex = 2;
			this.toolTip1.SetToolTip(this.PerformRecognition_Button, "OCR, OMR or ICR this zone");
			this.PerformRecognition_Button.UseVisualStyleBackColor = false;
			this.PerformRecognition_Button.Click += new System.EventHandler(this.PerformRecognition_Button_Click);
			this.PerformRecognition_Button.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PerformRecognition_Button_KeyDown);
			// 
			// NextField_Button
			// 
			this.NextField_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.NextField_Button.AutoSize = true;
			this.NextField_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.NextField_Button.BackColor = System.Drawing.Color.White;
			this.NextField_Button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.NextField_Button.Image = global::GalmeVik.Properties.Resources.NextField;
			this.NextField_Button.Location = new System.Drawing.Point(123, 3);
			this.NextField_Button.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.NextField_Button.Name = "NextField_Button";
			this.NextField_Button.Size = new System.Drawing.Size(38, 28);
			this.NextField_Button.TabIndex = 3;
			this.toolTip1.SetToolTip(this.NextField_Button, "Move to the next zone (same as using  Alt+ Right Arrow keys, or the Enter Key)");
			this.NextField_Button.UseVisualStyleBackColor = false;
			this.NextField_Button.Click += new System.EventHandler(this.NextField_Button_Click);
			this.NextField_Button.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NextField_Button_KeyDown);
			// 
			// Submit_Button
			// 
			this.Submit_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Submit_Button.AutoSize = true;
			this.Submit_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Submit_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Submit_Button.Location = new System.Drawing.Point(164, 5);
			this.Submit_Button.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.Submit_Button.MinimumSize = new System.Drawing.Size(65, 21);
			this.Submit_Button.Name = "Submit_Button";
			this.Submit_Button.Size = new System.Drawing.Size(65, 23);
			this.Submit_Button.TabIndex = 4;
			this.Submit_Button.Text = "&Submit";
			this.toolTip1.SetToolTip(this.Submit_Button, "Process this document and proceed to the next document");
			this.Submit_Button.UseVisualStyleBackColor = true;
			this.Submit_Button.Click += new System.EventHandler(this.Submit_Button_Click);
			this.Submit_Button.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Submit_Button_KeyDown);
			// 
			// PrintDocument_Button
			// 
			this.PrintDocument_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.PrintDocument_Button.AutoSize = true;
			this.PrintDocument_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PrintDocument_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PrintDocument_Button.Location = new System.Drawing.Point(232, 5);
			this.PrintDocument_Button.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.PrintDocument_Button.MinimumSize = new System.Drawing.Size(65, 21);
			this.PrintDocument_Button.Name = "PrintDocument_Button";
			this.PrintDocument_Button.Size = new System.Drawing.Size(65, 23);
			this.PrintDocument_Button.TabIndex = 5;
			this.PrintDocument_Button.Text = "&Print";
			this.toolTip1.SetToolTip(this.PrintDocument_Button, "Print this document");
			this.PrintDocument_Button.UseVisualStyleBackColor = true;
			this.PrintDocument_Button.Click += new System.EventHandler(this.PrintDocument_Button_Click);
			this.PrintDocument_Button.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintDocument_Button_KeyDown);
			// 
			// EmailDocument_Button
			// 
			this.EmailDocument_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.EmailDocument_Button.AutoSize = true;
			this.EmailDocument_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.EmailDocument_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EmailDocument_Button.Location = new System.Drawing.Point(300, 5);
			this.EmailDocument_Button.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.EmailDocument_Button.MinimumSize = new System.Drawing.Size(65, 21);
			this.EmailDocument_Button.Name = "EmailDocument_Button";
			this.EmailDocument_Button.Size = new System.Drawing.Size(65, 23);
			this.EmailDocument_Button.TabIndex = 6;
			this.EmailDocument_Button.Text = "&Email";
			this.toolTip1.SetToolTip(this.EmailDocument_Button, "Email this document to someone else");
			this.EmailDocument_Button.UseVisualStyleBackColor = true;
			this.EmailDocument_Button.Click += new System.EventHandler(this.EmailDocument_Button_Click);
			this.EmailDocument_Button.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EmailDocument_Button_KeyDown);
			// 
			// DeleteDocument_Button
			// 
			this.DeleteDocument_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.DeleteDocument_Button.AutoSize = true;
			this.DeleteDocument_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DeleteDocument_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DeleteDocument_Button.Location = new System.Drawing.Point(368, 5);
			this.DeleteDocument_Button.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.DeleteDocument_Button.MinimumSize = new System.Drawing.Size(65, 21);
			this.DeleteDocument_Button.Name = "DeleteDocument_Button";
			this.DeleteDocument_Button.Size = new System.Drawing.Size(65, 23);
			this.DeleteDocument_Button.TabIndex = 7;
			this.DeleteDocument_Button.Text = "&Delete";
			this.toolTip1.SetToolTip(this.DeleteDocument_Button, "Route this document to the deleted directory");
			this.DeleteDocument_Button.UseVisualStyleBackColor = true;
			this.DeleteDocument_Button.Click += new System.EventHandler(this.DeleteDocument_Button_Click);
			this.DeleteDocument_Button.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DeleteDocument_Button_KeyDown);
			// 
			// RouteDocument_Button
			// 
			this.RouteDocument_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.RouteDocument_Button.AutoSize = true;
			this.RouteDocument_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.RouteDocument_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RouteDocument_Button.Location = new System.Drawing.Point(436, 5);
			this.RouteDocument_Button.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.RouteDocument_Button.MinimumSize = new System.Drawing.Size(65, 21);
			this.RouteDocument_Button.Name = "RouteDocument_Button";
			this.RouteDocument_Button.Size = new System.Drawing.Size(65, 23);
			this.RouteDocument_Button.TabIndex = 8;
			this.RouteDocument_Button.Text = "&Route";
			this.toolTip1.SetToolTip(this.RouteDocument_Button, "Route this document to another input queue");
			this.RouteDocument_Button.UseVisualStyleBackColor = true;
			this.RouteDocument_Button.Click += new System.EventHandler(this.RouteDocument_Button_Click);
			this.RouteDocument_Button.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RouteDocument_Button_KeyDown);
			// 
			// Halt_Button
			// 
			this.Halt_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Halt_Button.AutoSize = true;
			this.Halt_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Halt_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Halt_Button.Location = new System.Drawing.Point(504, 5);
			this.Halt_Button.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.Halt_Button.MinimumSize = new System.Drawing.Size(65, 21);
			this.Halt_Button.Name = "Halt_Button";
			this.Halt_Button.Size = new System.Drawing.Size(65, 23);
			this.Halt_Button.TabIndex = 9;
			this.Halt_Button.Text = "&Halt";
			this.toolTip1.SetToolTip(this.Halt_Button, "Stop KFI Processing on this batch (press ESC to halt auto processing)");
			this.Halt_Button.UseVisualStyleBackColor = true;
			this.Halt_Button.Click += new System.EventHandler(this.Halt_Button_Click);
			this.Halt_Button.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Halt_Button_KeyDown);
			// 
			// ShowHiddenFields_Button
			// 
			this.ShowHiddenFields_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.ShowHiddenFields_Button.AutoSize = true;
			this.ShowHiddenFields_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ShowHiddenFields_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ShowHiddenFields_Button.Location = new System.Drawing.Point(572, 5);
			this.ShowHiddenFields_Button.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.ShowHiddenFields_Button.MinimumSize = new System.Drawing.Size(65, 21);
			this.ShowHiddenFields_Button.Name = "ShowHiddenFields_Button";
			this.ShowHiddenFields_Button.Size = new System.Drawing.Size(65, 23);
			this.ShowHiddenFields_Button.TabIndex = 10;
			this.ShowHiddenFields_Button.Text = "Show";
			this.toolTip1.SetToolTip(this.ShowHiddenFields_Button, "Shows all hidden KFI fields as if this were the first document");
			this.ShowHiddenFields_Button.UseVisualStyleBackColor = true;
			this.ShowHiddenFields_Button.Click += new System.EventHandler(this.ShowHiddenFields_Button_Click);
			this.ShowHiddenFields_Button.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShowHiddenFields_Button_KeyDown);
			// 
			// ChangeKfi_TableLayoutPanel
			// 
			this.ChangeKfi_TableLayoutPanel.AutoSize = true;
			this.ChangeKfi_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ChangeKfi_TableLayoutPanel.ColumnCount = 2;
			this.ChangeKfi_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.ChangeKfi_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.ChangeKfi_TableLayoutPanel.Controls.Add(this.KfiName_Label, 0, 0);
			this.ChangeKfi_TableLayoutPanel.Controls.Add(this.KfiName_ComboBox, 1, 0);
			this.ChangeKfi_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ChangeKfi_TableLayoutPanel.Location = new System.Drawing.Point(3, 13);
			this.ChangeKfi_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.ChangeKfi_TableLayoutPanel.Name = "ChangeKfi_TableLayoutPanel";
			this.ChangeKfi_TableLayoutPanel.RowCount = 1;
			this.ChangeKfi_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.ChangeKfi_TableLayoutPanel.Size = new System.Drawing.Size(653, 30);
			this.ChangeKfi_TableLayoutPanel.TabIndex = 13;
			// 
			// KfiName_Label
			// 
			this.KfiName_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.KfiName_Label.AutoSize = true;
			this.KfiName_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KfiName_Label.Location = new System.Drawing.Point(0, 7);
			this.KfiName_Label.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.KfiName_Label.Name = "KfiName_Label";
			this.KfiName_Label.Size = new System.Drawing.Size(94, 16);
			this.KfiName_Label.TabIndex = 12;
			this.KfiName_Label.Text = "Profile using";
			this.KfiName_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// KfiName_ComboBox
			// 
			this.KfiName_ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.KfiName_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.KfiName_ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KfiName_ComboBox.FormattingEnabled = true;
			this.KfiName_ComboBox.Location = new System.Drawing.Point(100, 3);
			this.KfiName_ComboBox.MaximumSize = new System.Drawing.Size(400, 0);
			this.KfiName_ComboBox.MinimumSize = new System.Drawing.Size(20, 0);
			this.KfiName_ComboBox.Name = "KfiName_ComboBox";
			this.KfiName_ComboBox.Size = new System.Drawing.Size(400, 24);
			this.KfiName_ComboBox.TabIndex = 13;
			this.KfiName_ComboBox.SelectedIndexChanged += new System.EventHandler(this.KfiName_ComboBox_SelectedIndexChanged);
			// 
			// Fields_ListView
			// 
			this.Fields_ListView.AutoScroll = true;
			this.Fields_ListView.AutoScrollMinSize = new System.Drawing.Size(0, 3);
			this.Fields_ListView.BackColor = System.Drawing.SystemColors.Control;
			this.Fields_ListView.KfiFieldPanel = null;
			this.Fields_ListView.LayoutMode = KfiProcessingModes.kfmWizard;
			this.Fields_ListView.Location = new System.Drawing.Point(3, 43);
			this.Fields_ListView.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.Fields_ListView.Name = "Fields_ListView";
			this.Fields_ListView.Size = new System.Drawing.Size(653, 57);
			this.Fields_ListView.TabIndex = 0;
			// 
			// Main_GroupBox
			// 
			this.Main_GroupBox.Controls.Add(this.Buttons_FlowLayoutPanel);
			this.Main_GroupBox.Controls.Add(this.ChangeKfi_TableLayoutPanel);
			this.Main_GroupBox.Controls.Add(this.Fields_ListView);
			this.Main_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Main_GroupBox.Location = new System.Drawing.Point(3, 3);
			this.Main_GroupBox.Name = "Main_GroupBox";
			this.Main_GroupBox.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.Main_GroupBox.Size = new System.Drawing.Size(659, 163);
			this.Main_GroupBox.TabIndex = 3;
			this.Main_GroupBox.TabStop = false;
			// 
			// KfiFieldPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Main_GroupBox);
			this.Name = "KfiFieldPanel";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.Size = new System.Drawing.Size(665, 169);
			this.Buttons_FlowLayoutPanel.ResumeLayout(false);
			this.Buttons_FlowLayoutPanel.PerformLayout();
			this.ChangeKfi_TableLayoutPanel.ResumeLayout(false);
			this.ChangeKfi_TableLayoutPanel.PerformLayout();
			this.Main_GroupBox.ResumeLayout(false);
			this.Main_GroupBox.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
