/*
 * Lets the user pick which barcode types to search for, or one of the special no-barcode or
 * search-all choices, starting from an incoming flags value. ShowDialog stores the incoming value
 * and the accepted types, then the base form runs AddBarcodeTypes to build the choices: special
 * values become radio buttons and every other accepted type becomes a checkbox. The radio and
 * checkbox handlers keep the working flags field and the controls in step, using the _isLoading
 * guard so that programmatic changes don't re-enter them. OK composes the final value, and only an
 * OK result is copied back to the caller's ref argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using PriraTor.Collections.Extensions;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Recognition;
using AppContext = GalmeVik.Common.AppContext;


namespace GalmeVik.Dialogs
{
	public partial class BarcodeType_Dialog : OIForm
	{
		/// <summary>
		/// Working value that is edited while the dialog is open; it is copied back to the caller
		/// only on OK.
		/// </summary>
		BarcodeTypeFlags _barcodeTypes;
		List<BarcodeTypeFlags> _acceptedBarcodeTypes;
		List<CheckBox> _barcodeCheckboxes;
		/// <summary>
		/// Set while controls are changed from code, so the CheckedChanged handlers ignore those
		/// changes and don't alter _barcodeTypes.
		/// </summary>
		bool _isLoading;

		public BarcodeType_Dialog()
		{
			InitializeComponent();
		}

		public DialogResult ShowDialog(
			AppContext context,
			IWin32Window owner,
			IEnumerable<BarcodeTypeFlags> accepted_barcode_types,
			ref BarcodeTypeFlags barcode_types)
		{
			_barcodeTypes = barcode_types;
			// Materialised once because AddBarcodeTypes reads the count and then enumerates the
			// list.
			_acceptedBarcodeTypes = accepted_barcode_types.NonNull().ToList();
			_barcodeCheckboxes = new List<CheckBox>(_acceptedBarcodeTypes.Count);

			// AddBarcodeTypes is passed to the base form, which runs it to populate the controls.
			if (base.ShowDialog(context, owner, AddBarcodeTypes, null) == DialogResult.OK) {
				barcode_types = _barcodeTypes;
			}

			return _dialogResult;
		}


		bool AddBarcodeTypes()
		{
			// Radio Checked assignments below raise CheckedChanged; the guard stops
			// BarcodeType_RadioButton_CheckedChanged from reloading checkboxes that don't exist
			// yet.
			_isLoading = true;

			// Hide all options that cannot be used
			Unknown_RadioButton.Visible = false;
			None_RadioButton.Visible = false;
			NoneFixedPageCount_RadioButton.Visible = false;
			NoneSeparatorPages_RadioButton.Visible = false;
			// Specify is checked first as the default choice; checking any special radio in the
			// loop unchecks it, because all the radios share one parent.
			SpecifyTypes_RadioButton.Checked = true;

			foreach (BarcodeTypeFlags barcode_type in _acceptedBarcodeTypes) {
				switch (barcode_type) {
					case BarcodeTypeFlags.Unknown:
						Unknown_RadioButton.Visible = true;
						Unknown_RadioButton.Checked = _barcodeTypes == barcode_type;
						break;

					case BarcodeTypeFlags.None:
						None_RadioButton.Visible = true;
						None_RadioButton.Checked = _barcodeTypes == barcode_type;
						break;

					case BarcodeTypeFlags.FixedPageCount:
						NoneFixedPageCount_RadioButton.Visible = true;
						NoneFixedPageCount_RadioButton.Checked = _barcodeTypes == barcode_type;
						break;

					case BarcodeTypeFlags.SeparatorPageCount:
						NoneSeparatorPages_RadioButton.Visible = true;
						NoneSeparatorPages_RadioButton.Checked = _barcodeTypes == barcode_type;
						break;

					default:
						// Each checkbox gets its initial checked state from the incoming value
						// inside CreateBarcodeCheckBox.
						_barcodeCheckboxes.Add(CreateBarcodeCheckBox(barcode_type));
						break;
				}
			}

			// Sorts by display name, so the table order follows the text shown rather than the
			// flag values.
			_barcodeCheckboxes.Sort((x, y) => string.Compare(x.Text, y.Text));

			// 1 column in enough for this table
			BarcodeTypes_TableLayoutPanel.GrowStyle = TableLayoutPanelGrowStyle.AddRows;

			BarcodeTypes_TableLayoutPanel.Controls.AddRange(_barcodeCheckboxes.ToArray());

			// Set each row size to "Automatic" so the height is fixed 
			AutoSizeRows(BarcodeTypes_TableLayoutPanel);

			// Hidden when every accepted type is a special value, leaving only radio choices.
			SpecifyTypes_RadioButton.Visible = _barcodeCheckboxes.Count > 0;

			if (_barcodeCheckboxes.Count > 0 && !BarcodeUtil.IsRegularBarcodeType(_barcodeTypes)) {
				// Clear Specify so that, when no radio matched a non-regular incoming value, the
				// fallback below picks Unknown if it is offered and Specify otherwise.
				SpecifyTypes_RadioButton.Checked = false;
			}

			// Reached, for example, when the incoming value is special but its radio isn't among
			// the accepted types, so no radio ended up checked.
			if (!Unknown_RadioButton.Checked &&
				!SpecifyTypes_RadioButton.Checked &&
				!None_RadioButton.Checked &&
				!NoneFixedPageCount_RadioButton.Checked &&
				!NoneSeparatorPages_RadioButton.Checked) {

				if (Unknown_RadioButton.Visible) {
					Unknown_RadioButton.Checked = true;
					_barcodeTypes = BarcodeTypeFlags.Unknown;
				}
				else {
					SpecifyTypes_RadioButton.Checked = true;
				}
			}

			_isLoading = false;
			// Called directly because the guard suppressed the radio handler that would normally
			// enable or disable the group box.
			RefreshCheckBoxStatuses();

			// Later checkbox toggles OR bits into this value, so a special value is replaced
			// first.
			if (BarcodeUtil.IsNonBarcodeType(_barcodeTypes)) {
				_barcodeTypes = BarcodeTypeFlags.Unknown;
			}

			return true;
		}

		void LoadBarcodeCheckBoxValues()
		{
			_isLoading = true;

			foreach (CheckBox barcode_checkbox in _barcodeCheckboxes) {
				if (SpecifyTypes_RadioButton.Checked) {
					BarcodeTypeFlags checkbox_barcode_type = (BarcodeTypeFlags)barcode_checkbox.Tag;
					// A box is checked only when all of its type's bits are present in the working
					// value.
					barcode_checkbox.Checked = (_barcodeTypes & checkbox_barcode_type) == checkbox_barcode_type;
				}
				else {
					// Outside Specify mode the boxes show everything checked for Unknown and
					// nothing checked for the other radios; the group box is disabled, so they are
					// display only.
					barcode_checkbox.Checked = Unknown_RadioButton.Checked;
				}
			}

			_isLoading = false;
		}

		void RefreshCheckBoxStatuses()
		{
			BarcodeTypes_GroupBox.Enabled = SpecifyTypes_RadioButton.Checked;
		}

		bool SpecificBarcodeSelected()
		{
			foreach (CheckBox barcode_checkbox in _barcodeCheckboxes) {
				if (barcode_checkbox.Checked) {
					return true;
				}
			}

			return false;
		}


		/// <summary>
		/// Switches every row style in the table to AutoSize, including the designer's single 50%
		/// row.
		/// </summary>
		void AutoSizeRows(TableLayoutPanel table_layout)
		{
			foreach (RowStyle row_style in table_layout.RowStyles) {
				if (row_style.SizeType != SizeType.AutoSize) {
					row_style.SizeType = SizeType.AutoSize;
				}
			}
		}

		CheckBox CreateBarcodeCheckBox(BarcodeTypeFlags barcode_type)
		{
			var checkbox = new CheckBox();
			checkbox.AutoSize = true;
			checkbox.Margin = new Padding(3, 0, 3, 0);
			checkbox.Text = BarcodeRecognition.BarcodeNameFromType(barcode_type);
			checkbox.Tag = barcode_type;

			Common_ToolTip.SetToolTip(checkbox, string.Format("Search for '{0}' barcode types", checkbox.Text));

			switch (barcode_type) {
				case BarcodeTypeFlags.None:
				case BarcodeTypeFlags.FixedPageCount:
				case BarcodeTypeFlags.SeparatorPageCount:
				case BarcodeTypeFlags.Unknown:
					// These special cases apply only when a special value reaches this method; the
					// loop in AddBarcodeTypes sends special values to radios instead.
					checkbox.Checked = _barcodeTypes == barcode_type;
					break;
				default:
					// Example: with an incoming value of exactly Unknown, every box is checked
					// except the PDF417 and DataMatrix family boxes; with a regular value, a box
					// is checked only if all of its bits are set.
					checkbox.Checked =
						(BarcodeUtil.IsRegularBarcodeType(_barcodeTypes) && (_barcodeTypes & barcode_type) == barcode_type) ||
						(_barcodeTypes == BarcodeTypeFlags.Unknown && barcode_type != BarcodeTypeFlags.AllPDF417Family &&
						 barcode_type != BarcodeTypeFlags.AllDataMatrixFamily);
					break;
			}

			// The handler is attached after Checked is set, so the initial state doesn't raise it.
			checkbox.CheckedChanged += BarcodeType_CheckBox_CheckedChanged;

			return checkbox;
		}


		private void OK_Button_Click(object sender, EventArgs e)
		{
			// The dialog stays open and keeps the user's choices when Specify mode has no box
			// checked.
			if (SpecifyTypes_RadioButton.Checked && !SpecificBarcodeSelected()) {
				MireTo.LogWarningAndShowUser(
					"Please select a barcode type to search for",
					"No Barcode Type Selected",
					MessageSeverity.InfoNormal);
				return;
			}
			if (SpecifyTypes_RadioButton.Checked) {
				// The result is built from Unknown plus the tags of the checked boxes, not from
				// the incrementally edited working value.
				_barcodeTypes = BarcodeTypeFlags.Unknown;

				foreach (CheckBox barcode_checkbox in _barcodeCheckboxes) {
					if (barcode_checkbox.Checked) {
						_barcodeTypes = _barcodeTypes | (BarcodeTypeFlags)barcode_checkbox.Tag;
					}
				}
			}
			else if (None_RadioButton.Checked) {
				_barcodeTypes = BarcodeTypeFlags.None;
			}
			else if (NoneFixedPageCount_RadioButton.Checked) {
				_barcodeTypes = BarcodeTypeFlags.FixedPageCount;
			}
			else if (NoneSeparatorPages_RadioButton.Checked) {
				_barcodeTypes = BarcodeTypeFlags.SeparatorPageCount;
			}
			else {
				_barcodeTypes = BarcodeTypeFlags.Unknown;
			}

			DialogResult = DialogResult.OK;
			Close();
		}

		private void Cancel_Button_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void BarcodeType_RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			var updated_radio_button = sender as RadioButton;

			// Each switch raises CheckedChanged on both the radio that lost the check and the one
			// that gained it; only the one that gained it is handled.
			if (updated_radio_button != null && updated_radio_button.Checked && !_isLoading) {
				RefreshCheckBoxStatuses();
				LoadBarcodeCheckBoxValues();
			}
		}

		private void BarcodeType_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!_isLoading && SpecifyTypes_RadioButton.Checked) {
				var updated_checkbox = sender as CheckBox;

				if (updated_checkbox != null) {
					// Starts from Unknown instead of adding bits to a no-barcode value.
					if (BarcodeUtil.IsNonBarcodeType(_barcodeTypes)) {
						_barcodeTypes = BarcodeTypeFlags.Unknown;
					}

					BarcodeTypeFlags updated_barcode_type = (BarcodeTypeFlags)updated_checkbox.Tag;

					if (updated_checkbox.Checked) {
						_barcodeTypes = _barcodeTypes | updated_barcode_type;

						// The three 2D family choices exclude one another: checking one clears the
						// other two families' bits.
						BarcodeTypeFlags backup_barcode_types = _barcodeTypes;

						// Remove invalid barcode types caused from user selecting a barcode from the invisible family
						if (updated_barcode_type == BarcodeTypeFlags.Any2DFamily) {
							_barcodeTypes = _barcodeTypes & ~(BarcodeTypeFlags.AllPDF417Family | BarcodeTypeFlags.AllDataMatrixFamily);
						}
						else if (updated_barcode_type == BarcodeTypeFlags.AllPDF417Family) {
							_barcodeTypes = _barcodeTypes & ~(BarcodeTypeFlags.Any2DFamily | BarcodeTypeFlags.AllDataMatrixFamily);
						}
						else if (updated_barcode_type == BarcodeTypeFlags.AllDataMatrixFamily) {
							_barcodeTypes = _barcodeTypes
							& ~(BarcodeTypeFlags.Any2DFamily | BarcodeTypeFlags.AllPDF417Family);
						}

						// Example: checking Any2DFamily while AllPDF417Family is checked removes
						// the PDF417 bits, so the value differs from the backup and the PDF417 box
						// is unchecked under the guard so its handler doesn't run again.
						if (backup_barcode_types != _barcodeTypes) {
							_isLoading = true;

							if (updated_barcode_type != BarcodeTypeFlags.Any2DFamily) {
								UncheckBarcodeType(BarcodeTypeFlags.Any2DFamily);
							}

							if (updated_barcode_type != BarcodeTypeFlags.AllPDF417Family) {
								UncheckBarcodeType(BarcodeTypeFlags.AllPDF417Family);
							}

							if (updated_barcode_type != BarcodeTypeFlags.AllDataMatrixFamily) {
								UncheckBarcodeType(BarcodeTypeFlags.AllDataMatrixFamily);
							}

							_isLoading = false;
						}
					}
					else {
						// Clears every bit of this type's flag, including any bits that another
						// checked type also uses.
						_barcodeTypes = _barcodeTypes & ~updated_barcode_type;
					}
				}
			}
		}

		void UncheckBarcodeType(BarcodeTypeFlags barcode_type)
		{
			// Finds a box whose tag equals the type exactly; nothing happens if that type has no
			// box.
			CheckBox barcode_checkbox = _barcodeCheckboxes.FirstOrDefault(c => (BarcodeTypeFlags)c.Tag == barcode_type);

			if (barcode_checkbox != null && barcode_checkbox.Checked) {
				barcode_checkbox.Checked = false;
			}
		}
	}
}
