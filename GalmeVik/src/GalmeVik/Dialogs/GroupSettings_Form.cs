/*
 * Lets the user review and edit the OMR zone settings of every group in a Kfi, one grid row per
 * group, and writes the edited values back into the Kfi's groups and fields. ShowDialog stores the
 * Kfi and group count and passes ResetGroupGrid to the base ShowDialog; ResetGroupGrid builds
 * sixteen columns and calls AddRow per group, which flattens each group's members into
 * comma-separated cells. The bulk text boxes and check boxes below the grid change only grid
 * cells, through ApplyCommonSettings, for the selected rows or for all rows when none are
 * selected. OK runs ApplyCommonSettings and then SaveSettings, which validates every row before
 * copying cell values into the groups and their member fields. Every method addresses grid cells
 * by column position, so the column order in ResetGroupGrid is a contract shared by all of them.
 */
#region using
using PriraTor.Collections.Extensions;
using PriraTor.Collections;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AppContext = GalmeVik.Common.AppContext;
#endregion

namespace GalmeVik.Dialogs
{
	public partial class GroupSettings_Form : OIForm
	{
		private const string MODULE_NAME = "Group Settings";

		/// <summary>
		/// The Kfi being edited; set in ShowDialog and read by AddRow, AddGroupMemberSettings and
		/// HideZoneFromOperator, and written by SaveSettings, so it must be set before the grid is
		/// built.
		/// </summary>
		private Kfi _kfi;
		/// <summary>
		/// Number of groups; it is both the number of rows AddRow creates and the number of rows
		/// SaveSettings walks, and row i is always read back into OmrGroups[i].
		/// </summary>
		private int _groupIndexes;
		/// <summary>
		/// Guard shared by the two rectangle check box handlers, so that unchecking one box from
		/// inside the other's handler does not run the other handler's logic in turn.
		/// </summary>
		private bool _changingSettings = false;

		public GroupSettings_Form()
			: base()
		{
			InitializeComponent();
		}

		#region Event Handlers
		/// <summary>
		/// Only relabels the bulk-edit box; ApplyCommonSettings applies the same rule, using the
		/// selected rows when any are selected and every row otherwise.
		/// </summary>
		private void Group_DataGridView_SelectionChanged(object sender, EventArgs e)
		{
			if (Group_DataGridView.SelectedRows.Count > 0)
			{
				AdjustAll_GroupBox.Text = "Adjust all selected groups using options below";
			}
			else
			{
				AdjustAll_GroupBox.Text = "Adjust all groups in the grid using options below";
			}
		}

		/// <summary>
		/// Wired to the Hide Zone Rectangles check box: when it changes, the Show box is unchecked,
		/// so at most one of the two stays checked.
		/// </summary>
		private void DisplayZoneRectangles_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!_changingSettings)
			{
				this._changingSettings = true;
				if (ShowZoneRectangles_CheckBox.Checked)
				{
					ShowZoneRectangles_CheckBox.Checked = false;
				}
				this._changingSettings = false;
			}
		}

		/// <summary>
		/// Wired to the Show Zone Rectangles check box, mirroring the handler above by unchecking
		/// the Hide box.
		/// </summary>
		private void DoNotDisplayZoneRectangles_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!_changingSettings)
			{
				this._changingSettings = true;
				if (HideZoneRectangles_CheckBox.Checked)
				{
					HideZoneRectangles_CheckBox.Checked = false;
				}
				this._changingSettings = false;
			}
		}

		private void ExpectedValue_TextBox_Enter(object sender, EventArgs e)
		{
			UpdateTipsLabel();
		}

		private void ExpectedValue_TextBox_Leave(object sender, EventArgs e)
		{
			ResetTipsLabel();
		}

		/// <summary>
		/// Pending bulk values are pushed into the grid before SaveSettings reads it, so values
		/// typed but not applied are still saved. With no rows, nothing is saved and the dialog
		/// closes with OK; if saving fails the dialog stays open for correction.
		/// </summary>
		private void OK_Button_Click(object sender, EventArgs e)
		{
			bool save_ok = true;
			this.Cursor = Cursors.WaitCursor;
			if (Group_DataGridView.RowCount > 0)
			{
				ApplyCommonSettings();
				save_ok = SaveSettings();
			}
			this.Cursor = Cursors.Default;
			if (save_ok)
			{
				this.DialogResult = DialogResult.OK;
				Close();
			}
		}

		/// <summary>
		/// Changes only grid cells; the Kfi is not touched until OK runs SaveSettings.
		/// </summary>
		private void Apply_Button_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			if (Group_DataGridView.RowCount > 0)
			{
				ApplyCommonSettings();
			}
			this.Cursor = Cursors.Default;
		}

		private void HitValue_TextBox_Enter(object sender, EventArgs e)
		{
			UpdateTipsLabel();
		}

		/// <summary>
		/// Reads the tooltip of ActiveControl rather than of the sender, so it relies on the
		/// entered text box already being the active control when its Enter event runs.
		/// </summary>
		private void UpdateTipsLabel()
		{
			Tips_Label.Text = GroupZoneSettings_ToolTip.GetToolTip(ActiveControl);
		}

		private void ResetTipsLabel()
		{
			Tips_Label.Text = "";
		}

		private void ValidHits_TextBox_Enter(object sender, EventArgs e)
		{
			UpdateTipsLabel();
		}

		private void MissValue_TextBox_Enter(object sender, EventArgs e)
		{
			UpdateTipsLabel();
		}

		private void ConfirmHits_TextBox_Enter(object sender, EventArgs e)
		{
			UpdateTipsLabel();
		}

		private void NAValue_TextBox_Enter(object sender, EventArgs e)
		{
			UpdateTipsLabel();
		}

		private void NAValue_TextBox_Leave(object sender, EventArgs e)
		{
			ResetTipsLabel();
		}

		private void MissValue_TextBox_Leave(object sender, EventArgs e)
		{
			ResetTipsLabel();
		}

		/// <summary>
		/// An invalid Confirm Hits entry is reported and focus is put back in the box, leaving the
		/// tip text in place until a valid value is entered.
		/// </summary>
		private void ConfirmHits_TextBox_Leave(object sender, EventArgs e)
		{
			if (TestConfirmHits(ConfirmHits_TextBox.Text))
			{
				ResetTipsLabel();
			}
			else
			{
				MireTo.LogWarningAndShowUser(string.Format("Invalid value entered.\n{0}", GroupZoneSettings_ToolTip.GetToolTip(ConfirmHits_TextBox)), "Invalid entry", MessageSeverity.ErrorSevere);
				ConfirmHits_TextBox.Focus();
			}
		}

		private void HitValue_TextBox_Leave(object sender, EventArgs e)
		{
			ResetTipsLabel();
		}

		/// <summary>
		/// Same pattern as Confirm Hits: invalid ranges are reported and focus returns to the box.
		/// </summary>
		private void ValidHits_TextBox_Leave(object sender, EventArgs e)
		{
			if (TestValidHits(ValidHits_TextBox.Text))
			{
				ResetTipsLabel();
			}
			else
			{
				MireTo.LogWarningAndShowUser(string.Format("Invalid value entered.\n{0}", GroupZoneSettings_ToolTip.GetToolTip(ValidHits_TextBox)), "Invalid entry", MessageSeverity.ErrorSevere);
				ValidHits_TextBox.Focus();
			}
		}

		private void Group_DataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// Clears any error text on the whole row once editing of one of its cells ends.
			Group_DataGridView.Rows[e.RowIndex].ErrorText = string.Empty;
		}

		private void Group_DataGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			MireTo.DebugMessage(string.Concat("Cell Validated: ", e.RowIndex), MessageSeverity.InfoDetail);
		}

		/// <summary>
		/// Validates a proposed cell value by column position as laid out in ResetGroupGrid;
		/// columns without a case here (group number, members, expected value and the per-member
		/// settings) are not checked.
		/// </summary>
		private void Group_DataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			bool cancel = false;
			int field_count;
			switch (e.ColumnIndex)
			{
				// Group Name must be non-blank and unique among rows, as decided by TestGroupName.
				case 1:
					MireTo.DebugMessage("Group Name", MessageSeverity.InfoDetail);
					if (TestGroupName(e.FormattedValue.ToString()))
					{
						ResetTipsLabel();
					}
					else
					{
						MireTo.LogWarningAndShowUser(string.Format("Invalid value entered.\nThe Group Name value must be unique and not blank.", new object[0]), string.Format("Validation error in Group No {0}", (e.RowIndex + 1)), MessageSeverity.ErrorSevere);
						cancel = true;
					}
					break;
				// Hit Values may not list more entries than the group has members. Example:
				// members "3,4,5" gives a count of 3; "A,B,C,D" splits into 4 and is rejected,
				// while "A,B" passes and the third member later gets an empty value in
				// SaveSettings. An empty member list still splits into one entry, so the limit is
				// then 1.
				case 3:
					MireTo.DebugMessage("Hit Values", MessageSeverity.InfoDetail);
					field_count = Group_DataGridView.Rows[e.RowIndex].Cells[2].FormattedValue.ToString().Split(',').Length;
					if (e.FormattedValue.ToString().Split(',').Length > field_count)
					{
						MireTo.LogWarningAndShowUser(string.Format("Number of Hit Values cannot exceed the number of members in the group ({0}).", field_count), "", MessageSeverity.WarnNormal);
						cancel = true;
					}
					else
					{
						ResetTipsLabel();
					}
					break;
				// Same member-count limit as Hit Values, applied to Miss Values.
				case 4:
					MireTo.DebugMessage("Miss Values", MessageSeverity.InfoDetail);
					field_count = Group_DataGridView.Rows[e.RowIndex].Cells[2].FormattedValue.ToString().Split(',').Length;
					if (e.FormattedValue.ToString().Split(',').Length > field_count)
					{
						MireTo.LogWarningAndShowUser(string.Format("Number of Miss Values cannot exceed the number of members in the group ({0}).", field_count), "", MessageSeverity.WarnNormal);
						cancel = true;
					}
					else
					{
						ResetTipsLabel();
					}
					break;
				// Same member-count limit, applied to NA Values.
				case 5:
					MireTo.DebugMessage("NA Values", MessageSeverity.InfoDetail);
					field_count = Group_DataGridView.Rows[e.RowIndex].Cells[2].FormattedValue.ToString().Split(',').Length;
					if (e.FormattedValue.ToString().Split(',').Length > field_count)
					{
						MireTo.LogWarningAndShowUser(string.Format("Number of NA Values cannot exceed the number of members in the group ({0}).", field_count), "", MessageSeverity.WarnNormal);
						cancel = true;
					}
					else
					{
						ResetTipsLabel();
					}
					break;
				// Valid Hits uses the range syntax shown in the message, such as "0-2" or "0,2-4".
				case 6:
					MireTo.DebugMessage("Valid Hits", MessageSeverity.InfoDetail);
					if (TestValidHits(e.FormattedValue.ToString()))
						ResetTipsLabel();
					else
					{
						MireTo.LogWarningAndShowUser(string.Format("Invalid value entered.\nEnter the number of hits which are valid \n(e.g. '0-2' for 0,1 or 2 hits - '0,2-4' for 0 or 2,3 or 4 hits but not 1 hit).", new object[0]), string.Format("Validation error in Group No {0}", (e.RowIndex + 1)), MessageSeverity.ErrorSevere);
						cancel = true;
					}
					break;
				case 7:
					MireTo.DebugMessage("Confirm Hits", MessageSeverity.InfoDetail);
					if (TestConfirmHits(e.FormattedValue.ToString()))
						ResetTipsLabel();
					else
					{
						MireTo.LogWarningAndShowUser(string.Format("Invalid value entered.\nEnter the number of hits which need confirmation before they are marked valid.\n (e.g. '0-2' for 0,1 or 2 hits - '0,2-4' for 0 or 2,3 or 4 hits but not 1 hit)", new object[0]), string.Format("Validation error in Group No {0}", (e.RowIndex + 1)), MessageSeverity.ErrorSevere);
						cancel = true;
					}
					break;
			}

			// Cancelling keeps the cell in edit mode with the rejected value, so the user must
			// correct it before moving on.
			if (cancel)
			{
				e.Cancel = true;
			}
		}

		#endregion

		/// <summary>
		/// group_count is used as the row count and AddRow indexes OmrGroups with every value below
		/// it, so it must not exceed the number of groups in the Kfi.
		/// </summary>
		public DialogResult ShowDialog(AppContext context, IWin32Window owner, Kfi kfi, int group_count)
		{
			_kfi = kfi;
			_groupIndexes = group_count;
			Tips_Label.BorderStyle = BorderStyle.None;
			Text = string.Format("{0} - Adjust Group Zone Settings", ApplicationInstance.ApplicationName);
			return ShowDialog(context, owner, ResetGroupGrid);
		}

		/// <summary>
		/// Rebuilds the grid from scratch on every call; returns false only when an exception was
		/// caught and logged.
		/// </summary>
		private bool ResetGroupGrid()
		{
			try
			{
				Group_DataGridView.Rows.Clear();
				Group_DataGridView.Columns.Clear();

				// Define the rows and columns in our grid 
				Group_DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
				Group_DataGridView.Columns.Add("GroupNo_Column", "Group No");
				Group_DataGridView.Columns["GroupNo_Column"].ReadOnly = true;
				Group_DataGridView.Columns.Add("GroupName_Column", "Group Name");
				Group_DataGridView.Columns.Add("GroupMembers_Column", "Group Members");
				Group_DataGridView.Columns["GroupMembers_Column"].ReadOnly = true;
				Group_DataGridView.Columns.Add("HitValues_Column", "Hit Values");
				Group_DataGridView.Columns.Add("MissValues_Column", "Miss Values");
				Group_DataGridView.Columns.Add("NAValues_Column", "NA Values");
				Group_DataGridView.Columns.Add("ValidHits_Column", "Valid Hits");
				Group_DataGridView.Columns.Add("ConfirmHits_Column", "Confirm Hits");
				Group_DataGridView.Columns.Add("ExpectedValue_Column", "Expected Value");
				Group_DataGridView.Columns.Add("BorderPercentage_Column", "Border %");
				Group_DataGridView.Columns.Add("BoxWidth_Column", "Box Width");
				Group_DataGridView.Columns.Add("BoxHeight_Column", "Box Height");
				Group_DataGridView.Columns.Add("MinFillPercentage_Column", "Min Fill %");
				Group_DataGridView.Columns.Add("MaxFillPercentage_Column", "Max Fill %");
				Group_DataGridView.Columns.Add("QuestionablePercentage_Column", "Quest %");

				using (DataGridViewCheckBoxColumn column = new DataGridViewCheckBoxColumn())
				{
					column.Name = "HideZoneRectangles_Column";
					column.HeaderText = "Hide Zone Rectangles";
					// Three states let one cell show hidden, shown, or a mix of both across the
					// group's members.
					column.ThreeState = true;
					Group_DataGridView.Columns.Add(column);
				}
				// Sorting is turned off so that row position keeps matching the group index, which
				// SaveSettings depends on when it maps Rows[i] to OmrGroups[i].
				foreach (DataGridViewColumn C in this.Group_DataGridView.Columns)
				{
					C.SortMode = DataGridViewColumnSortMode.NotSortable;
					C.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				}
				MireTo.DebugMessage(string.Format("Number of groups: {0}", _groupIndexes), MessageSeverity.InfoDetail);
				if (_groupIndexes > 0)
				{
					// The grid is hidden and layout suspended while rows are added one by one,
					// then shown again with the first cell selected.
					Group_DataGridView.Visible = false;
					Group_DataGridView.SuspendLayout();
					for (int group_index = 0; group_index < _groupIndexes; group_index++)
					{
						MireTo.DebugMessage(string.Format("Adding Row: {0}", group_index), MessageSeverity.InfoDetail);
						AddRow(group_index);
					}
					Group_DataGridView.ResumeLayout();
					Group_DataGridView.Visible = true;
					Group_DataGridView.Enabled = true;
					Group_DataGridView.Rows[0].Cells[0].Selected = true;
				}
				else
				{
					// With no groups the grid is disabled; OK then skips saving because RowCount
					// is zero.
					Group_DataGridView.Enabled = false;
				}
				MireTo.DebugMessage("Adding Event Handlers", MessageSeverity.InfoDetail);
				// Edit and validation handlers are attached here, after the rows have been filled,
				// rather than in the designer.
				Group_DataGridView.CellEndEdit += this.Group_DataGridView_CellEndEdit;
				Group_DataGridView.CellValidating += this.Group_DataGridView_CellValidating;
				Group_DataGridView.CellValidated += this.Group_DataGridView_CellValidated;
				MireTo.DebugMessage("Finished Adding Event Handlers", MessageSeverity.InfoDetail);
				return true;
			}
			catch (Exception e)
			{
				MireTo.DebugError(e);
				return false;
			}
		}

		/// <summary>
		/// Appends one row for OmrGroups[group_index]; any exception is logged and the row may be
		/// left partly filled.
		/// </summary>
		private void AddRow(int group_index)
		{
			try
			{
				Group_DataGridView.AllowUserToAddRows = true;
				Group_DataGridView.Rows.Add();
				Group_DataGridView.AllowUserToAddRows = false;
				if (Group_DataGridView.RowCount > 0)
				{
					DataGridViewRow current_row = Group_DataGridView.Rows[Group_DataGridView.RowCount - 1];
					// Every cell starts as an empty string so the FormattedValue concatenations
					// below begin from "" instead of a null value.
					for (int x = 0; x < current_row.Cells.Count; x++)
					{
						current_row.Cells[x].Value = string.Empty;
					}
					KfiOmrGroup current_group = _kfi.OmrGroups[group_index];
					current_row.Cells[0].Value = (group_index + 1);
					current_row.Cells[1].Value = current_group.GetNameOrDefault(group_index, _kfi);
					List<int> group_fields = current_group.OmrMembers(_kfi).ToList();
					MireTo.DebugMessage("Adding Group Members", MessageSeverity.InfoDetail);
					// Each member appends ",value" to columns 2 to 5, and the leading comma is
					// stripped afterwards. Example: members 3 and 4 with hit values A and B give
					// ",3,4" and ",A,B", then "3,4" and "A,B". Member numbers are 1-based; a
					// number below 1 is still listed in column 2 but adds no hit, miss or NA
					// value.
					if (group_fields.Any()) 
					{ 
						foreach (int group_field in group_fields)
						{
							current_row.Cells[2].Value = $"{current_row.Cells[2].FormattedValue.ToString()},{group_field}";
							int field_index = group_field - 1;
							if (field_index >= 0)
							{
								current_row.Cells[3].Value = $"{current_row.Cells[3].FormattedValue.ToString()},{_kfi.Fields[field_index].HitValue}";
								current_row.Cells[4].Value = $"{current_row.Cells[4].FormattedValue.ToString()},{_kfi.Fields[field_index].MissValue}";
								current_row.Cells[5].Value = $"{current_row.Cells[5].FormattedValue.ToString()},{_kfi.Fields[field_index].NAValue}";
							}
						}
					}
					else
					{
						// A group without OMR members still gets a row, with empty member and
						// value cells, after the user is warned.
						MireTo.LogWarningAndShowUser($"There were no OMR fields found for group '{current_row.Cells[1].Value}'", "No OMR Fields", MessageSeverity.ErrorSevere);
					}
					current_row.Cells[2].Value = current_row.Cells[2].FormattedValue.ToString().StartsWith(",") ? current_row.Cells[2].FormattedValue.ToString().Substring(1) : current_row.Cells[2].FormattedValue.ToString();
					current_row.Cells[3].Value = current_row.Cells[3].FormattedValue.ToString().StartsWith(",") ? current_row.Cells[3].FormattedValue.ToString().Substring(1) : current_row.Cells[3].FormattedValue.ToString();
					current_row.Cells[4].Value = current_row.Cells[4].FormattedValue.ToString().StartsWith(",") ? current_row.Cells[4].FormattedValue.ToString().Substring(1) : current_row.Cells[4].FormattedValue.ToString();
					current_row.Cells[5].Value = current_row.Cells[5].FormattedValue.ToString().StartsWith(",") ? current_row.Cells[5].FormattedValue.ToString().Substring(1) : current_row.Cells[5].FormattedValue.ToString();
					// Columns 6 to 8 come straight from group-level settings, not from the
					// members.
					current_row.Cells[6].Value = current_group.GetValidHitsOrDefault(_kfi);
					current_row.Cells[7].Value = current_group.ConfirmHits;
					current_row.Cells[8].Value = current_group.ExpectedGroupAnswer;
					//Set the new settings columns
					AddGroupMemberSettings(current_row, current_group);

					// Replaces the plain cell in column 15 with a three-state check box cell
					// holding the CheckState worked out from the members.
					using (DataGridViewCheckBoxCell HideZoneCell = new DataGridViewCheckBoxCell(true))
					{
						HideZoneCell.ThreeState = true;
						HideZoneCell.Value = HideZoneFromOperator(current_group);
						current_row.Cells[15] = (DataGridViewCell)HideZoneCell;
					}
				}
				else
				{
					MireTo.DebugMessage("No groups found.", MessageSeverity.ErrorSevere);
				}
			}
			catch (Exception e)
			{
				MireTo.DebugError(e);
			}
		}

		/// <summary>
		/// Gathers six settings from each member field in member order and shows a single value
		/// when all members agree, or a comma list otherwise. Example: widths 20, 20, 20 show "20";
		/// widths 20 and 22 show "20,22"; no members show an empty string, because the length check
		/// fails and joining an empty array yields "".
		/// </summary>
		private void AddGroupMemberSettings(DataGridViewRow current_row, KfiOmrGroup current_group)
		{
			decimal[] border_percentages = new decimal[] { };
			int[] box_widths = new int[] { };
			int[] box_heights = new int[] { };
			decimal[] minimum_percentages = new decimal[] { };
			decimal[] maximum_percentages = new decimal[] { };
			decimal[] questionable_percentages = new decimal[] { };

			foreach (int field_index in current_group.Members.NonNull())
			{
				// Member numbers are 1-based, hence the minus one when indexing Fields.
				KfiField group_member = _kfi.Fields[field_index - 1];
				ArrayUtil.Append(ref border_percentages, group_member.ZoneOmrBorderPercentage);
				ArrayUtil.Append(ref box_widths, group_member.Rectangle.Width);
				ArrayUtil.Append(ref box_heights, group_member.Rectangle.Height);
				ArrayUtil.Append(ref minimum_percentages, group_member.HitFillMinimumPercentage);
				ArrayUtil.Append(ref maximum_percentages, group_member.HitFillMaximumPercentage);
				ArrayUtil.Append(ref questionable_percentages, group_member.HitFillQuestionablePercentage);
			}

			if (AllArrayValuesAreEqual(ref border_percentages) && border_percentages.Length > 0)
			{
				current_row.Cells[9].Value = border_percentages[0];
			}
			else
			{
				current_row.Cells[9].Value = string.Join(",", border_percentages);
			}
			if (AllArrayValuesAreEqual(ref box_widths) && box_widths.Length > 0)
			{
				current_row.Cells[10].Value = box_widths[0];
			}
			else
			{
				current_row.Cells[10].Value = string.Join(",", box_widths);
			}
			if (AllArrayValuesAreEqual(ref box_heights) && box_heights.Length > 0)
			{
				current_row.Cells[11].Value = box_heights[0];
			}
			else
			{
				current_row.Cells[11].Value = string.Join(",", box_heights);
			}
			if (AllArrayValuesAreEqual(ref minimum_percentages) && minimum_percentages.Length > 0)
			{
				current_row.Cells[12].Value = minimum_percentages[0];
			}
			else
			{
				current_row.Cells[12].Value = string.Join(",", minimum_percentages);
			}
			if (AllArrayValuesAreEqual(ref maximum_percentages) && maximum_percentages.Length > 0)
			{
				current_row.Cells[13].Value = maximum_percentages[0];
			}
			else
			{
				current_row.Cells[13].Value = string.Join(",", maximum_percentages);
			}
			if (AllArrayValuesAreEqual(ref questionable_percentages) && questionable_percentages.Length > 0)
			{
				current_row.Cells[14].Value = questionable_percentages[0];
			}
			else
			{
				current_row.Cells[14].Value = string.Join(",", questionable_percentages);
			}
		}

		/// <summary>
		/// Returns true for a null or empty array as well as when every element equals the first;
		/// callers pair it with a length check to tell these cases apart. Comparison uses Equals,
		/// so boxed numbers compare by value.
		/// </summary>
		private bool AllArrayValuesAreEqual<T>(ref T[] array)
		{
			bool equal = true;
			if (array != null && array.Length > 0)
			{
                T first = array[0];
                for (int i = 1; i < array.Length; i++)
                {
                    if (!array[i].Equals(first))
                    {
						equal = false;
						break;
                    }
                }
            }
			return equal;
		}

		/// <summary>
		/// Checked when every member hides its zone, Unchecked when none does, Indeterminate when
		/// they differ. A group with no members sets neither flag and so also yields Indeterminate.
		/// The loop stops as soon as both a hidden and a shown member have been seen, since the
		/// result can no longer change.
		/// </summary>
		private CheckState HideZoneFromOperator(KfiOmrGroup current_group)
		{
			bool selected_false = false;
			bool selected_true = false;
			foreach (int field_index in current_group.Members.NonNull())
			{
				if (_kfi.Fields[field_index - 1].HideZoneFromOperator)
				{
					selected_true = true;
					if (selected_false)
					{
						break;
					}
				}
				else
				{
					selected_false = true;
					if (selected_true)
					{
						break;
					}
				}
			}

			CheckState state;
			if (selected_true && !selected_false)
			{
				state = CheckState.Checked;
			}
			else if (!selected_true && selected_false)
			{
				state = CheckState.Unchecked;
			}
			else
			{
				state = CheckState.Indeterminate;
			}
			return state;
		}

		/// <summary>
		/// Works in two passes: first every row's Valid Hits and Confirm Hits are tested, stopping
		/// at the first failing row, and nothing is written unless all pass; then each row is
		/// copied into its group and member fields.
		/// </summary>
		private bool SaveSettings()
		{
			bool save_ok;
			MireTo.DebugMessage("Testing settings before save", MessageSeverity.InfoDetail);
			save_ok = true;
			for (int group_index = 0; group_index < _groupIndexes; group_index++)
			{
				DataGridViewRow current_row = Group_DataGridView.Rows[group_index];
				save_ok = TestValidHits(current_row.Cells[6].FormattedValue.ToString());
				save_ok = TestConfirmHits(current_row.Cells[7].FormattedValue.ToString()) && save_ok;
				if (!save_ok) break;
			}
			if (save_ok)
			{
				MireTo.DebugMessage("Saving Group Settings", MessageSeverity.InfoDetail);
				for (int group_index = 0; group_index < _groupIndexes; group_index++)
				{
					DataGridViewRow current_row = Group_DataGridView.Rows[group_index];
					//convert group members string into array
					// ReSharper disable ReplaceWithStringIsNullOrEmpty
					int[] group_members = Int32Collection.Split(string.IsNullOrEmpty(current_row.Cells[2].FormattedValue.ToString()) ? "" : current_row.Cells[2].FormattedValue.ToString(), true, true, new char[] { ',' }, -1); //Filter group fields from the spreadsheet
					string group_name = string.IsNullOrEmpty(current_row.Cells[1].FormattedValue.ToString()) ? "" : current_row.Cells[1].FormattedValue.ToString();
					string page_zone_valid_hits = string.IsNullOrEmpty(current_row.Cells[6].FormattedValue.ToString()) ? "" : current_row.Cells[6].FormattedValue.ToString();
					string page_zone_confirm_hits = string.IsNullOrEmpty(current_row.Cells[7].FormattedValue.ToString()) ? "" : current_row.Cells[7].FormattedValue.ToString();
					string page_zone_expected_value = string.IsNullOrEmpty(current_row.Cells[8].FormattedValue.ToString()) ? "" : current_row.Cells[8].FormattedValue.ToString();
					//Try and set the group name, useing  'Group x" if it isnt set and its the default
					// ReSharper restore ReplaceWithStringIsNullOrEmpty
					_kfi.OmrGroups[group_index].SetNameOrEmptyIfDefault(group_index, _kfi, group_name);
					_kfi.OmrGroups[group_index].SetValidHitsOrPlaceholderIfDefault(_kfi, page_zone_valid_hits);
					_kfi.OmrGroups[group_index].ConfirmHits = page_zone_confirm_hits;
					_kfi.OmrGroups[group_index].ExpectedGroupAnswer = page_zone_expected_value;
					// ReSharper disable ReplaceWithStringIsNullOrEmpty
					string orig_hit_values = string.IsNullOrEmpty(current_row.Cells[3].FormattedValue.ToString()) ? "" : current_row.Cells[3].FormattedValue.ToString();
					string orig_miss_values = string.IsNullOrEmpty(current_row.Cells[4].FormattedValue.ToString()) ? "" : current_row.Cells[4].FormattedValue.ToString();
					string orig_na_values = string.IsNullOrEmpty(current_row.Cells[5].FormattedValue.ToString()) ? "" : current_row.Cells[5].FormattedValue.ToString();
					// ReSharper restore ReplaceWithStringIsNullOrEmpty
					//Get the array of values
					string[] hit_values = orig_hit_values.Split(',');
					string[] miss_values = orig_miss_values.Split(',');
					string[] na_values = orig_na_values.Split(',');
					DataGridViewCheckBoxCell HideSettingCell = (DataGridViewCheckBoxCell)current_row.Cells[15];
					//update the values
					if (group_members != null)
					{
						//Arrays for settings
						string[] border_vals = current_row.Cells[9].FormattedValue.ToString().Split(',');
						string[] box_width_vals = current_row.Cells[10].FormattedValue.ToString().Split(',');
						string[] box_height_vals = current_row.Cells[11].FormattedValue.ToString().Split(',');
						string[] min_fill_vals = current_row.Cells[12].FormattedValue.ToString().Split(',');
						string[] max_fill_vals = current_row.Cells[13].FormattedValue.ToString().Split(',');
						string[] questionable_fill_vals = current_row.Cells[14].FormattedValue.ToString().Split(',');

						for (int x = 0; x < group_members.Length; x++)
						{
							//Convert group member number (field_number) in spreadsheet into correct index
							// number for our internal field index
							int field_index = group_members[x] - 1;
							KfiField field;
							// An out-of-range member number aborts the save with a message and
							// leaves the dialog open.
							if (field_index >= 0 && field_index < _kfi.Fields.Count) //If the index is valid
							{
								field = _kfi.Fields[field_index];
							}
							else
							{
								MireTo.LogWarningAndShowUser(string.Format("Invalid group member number entered ({0})", field_index + 1), "Invalid Field", MessageSeverity.ErrorSevere);
								return false;
							}
							//Set values
							field.HitValue = x < hit_values.Length ? hit_values[x] : "";
							field.MissValue = x < miss_values.Length ? miss_values[x] : "";
							field.NAValue = x < na_values.Length ? na_values[x] : "";

							//Set Border Percentage
							int array_position = border_vals.Length > 1 ? x : 0;
							// -1 is passed as the conversion fallback and a result of -1 is
							// treated as no usable value, so such an entry leaves the field
							// unchanged.
							if (CommonFunctions.ForceConvertToDecimal(border_vals[array_position], -1) != -1)
								field.ZoneOmrBorderPercentage = CommonFunctions.ForceConvertToInt32(border_vals[array_position], 0);

							//Set box width
							array_position = box_width_vals.Length > 1 ? x : 0;
							// Width is changed around the zone's horizontal centre, using ZoneLeft
							// plus half the current width. Example: ZoneLeft 100 and width 20 give
							// centre 110; a new width of 30 gives left 95 and width 30; a new
							// width of 25 gives left 110 - 12 = 98 and width 26, since odd widths
							// are widened by one.
							int width_to_use;
							if (CommonFunctions.ForceConvertToDecimal(box_width_vals[array_position], -1) != -1 &&
								int.TryParse(box_width_vals[array_position], out width_to_use) &&
								width_to_use >= 0) //Dont bother going further if we have a negative value
							{
								Rectangle rectangle = field.Rectangle; //Get existing
								int center_left = (int)(field.ZoneLeft + (rectangle.Width / 2f));
								// An unchanged width leaves the rectangle alone, so saving other
								// settings does not move the zone.
								if (rectangle.Width != width_to_use) //Only adjust if we need to (stops us changing the area if we tweak other settings)
								{
									int new_left_position = center_left - (width_to_use / 2);
									if (width_to_use % 2 == 0)
									{
										field.Rectangle = new Rectangle(new_left_position, rectangle.Top, width_to_use, rectangle.Height);
									}
									else
									{
										field.Rectangle = new Rectangle(new_left_position, rectangle.Top, width_to_use + 1, rectangle.Height);
									}
								}
							}

							//Set box height
							array_position = box_height_vals.Length > 1 ? x : 0;
							// Height is changed around the vertical centre in the same way.
							// Example: ZoneTop 50 and height 10 give centre 55; a new height of 15
							// gives top 55 - 7 = 48 and height 16.
							if (CommonFunctions.ForceConvertToDecimal(box_height_vals[array_position], -1) != -1)
							{
								Rectangle rectangle = field.Rectangle; //Get existing
								int center_top = (int)(field.ZoneTop + (rectangle.Height / 2f));
								int height_to_use;
								if (int.TryParse(box_height_vals[array_position], out height_to_use) && height_to_use >= 0 && rectangle.Height != height_to_use) //Don't adjust if its a negative value or the value isnt different
								{
									int new_top_position = center_top - (height_to_use / 2);
									if (height_to_use % 2 == 0)
									{
										field.Rectangle = new Rectangle(rectangle.Left, new_top_position, rectangle.Width, height_to_use);
									}
									else
									{
										field.Rectangle = new Rectangle(rectangle.Left, new_top_position, rectangle.Width, height_to_use + 1);
									}
								}
							}


							//Set Min Fill
							array_position = min_fill_vals.Length > 1 ? x : 0;
							if (CommonFunctions.ForceConvertToDecimal(min_fill_vals[array_position], -1) != -1)
								field.HitFillMinimumPercentage = CommonFunctions.ForceConvertToDecimal(min_fill_vals[array_position], 0);

							//Set Max Fill
							array_position = max_fill_vals.Length > 1 ? x : 0;
							if (CommonFunctions.ForceConvertToDecimal(max_fill_vals[array_position], -1) != -1)
								field.HitFillMaximumPercentage = CommonFunctions.ForceConvertToDecimal(max_fill_vals[array_position], 0);

							//Set Questionable Fill
							array_position = questionable_fill_vals.Length > 1 ? x : 0;
							if (CommonFunctions.ForceConvertToDecimal(questionable_fill_vals[array_position], -1) != -1)
								field.HitFillQuestionablePercentage = CommonFunctions.ForceConvertToDecimal(questionable_fill_vals[array_position], 0);

							//Hide zone rectangle
							if (HideSettingCell.Value != null && (CheckState)HideSettingCell.Value != CheckState.Indeterminate)
							{
								field.HideZoneFromOperator = (CheckState)HideSettingCell.Value == CheckState.Checked;
							}
						}
					}
				}
				return true;
			}
			else
			{
				// Reached only when the validation pass found an invalid Valid Hits or Confirm
				// Hits value.
				MireTo.LogWarningAndShowUser("Unable to save: An invalid value has been entered", "Invalid value", MessageSeverity.ErrorSevere);
				return false;
			}
		}

		/// <summary>
		/// Rewrites grid cells from the bulk-edit controls; a blank box leaves its column
		/// untouched. Hit and Miss accept the keywords ERASE, NUMBERS and ALPHABETS, NA and
		/// Expected accept ERASE, and any other text is copied into the cell as typed.
		/// </summary>
		private void ApplyCommonSettings()
		{
			int alpha = Convert.ToInt32('a');
			int hit_num = 1, miss_num = 1;
			string current_group = "";
			string current_other_group = "";
			if (HitValue_TextBox.Text == "ALPHABETS") hit_num = alpha; //if hit value is ALPHABETS, use alpha character
			if (MissValue_TextBox.Text == "ALPHABETS") miss_num = alpha; //if miss value is ALPHABETS, use alpha character
			for (int Index_Row = 0; Index_Row < Group_DataGridView.RowCount; Index_Row++)
			{
				DataGridViewRow current_row = Group_DataGridView.Rows[Index_Row];
				// Selected rows only, or every row when nothing is selected, matching the caption
				// set in the selection handler.
				if (Group_DataGridView.SelectedRows.Count == 0 || Group_DataGridView.Rows[Index_Row].Selected) //If nothing is selected apply to all rows, otherwise apply to selected rows only
				{
					string[] current_hit_values, current_miss_values, current_na_values;
					// The member list from column 2 sets how many values each keyword generates;
					// despite its name, this array holds members, not hit values.
					current_hit_values = current_row.Cells[2].FormattedValue.ToString().Split(',');
					if (ValidHits_TextBox.Text != "")
					{
						current_row.Cells[6].Value = ValidHits_TextBox.Text;
					}
					if (ConfirmHits_TextBox.Text != "")
					{
						current_row.Cells[7].Value = ConfirmHits_TextBox.Text;
					}
					if (HitValue_TextBox.Text != "") //replace existing hit values with new value
					{
						current_row.Cells[3].Value = "";
						// ERASE adds one comma per member and then removes every comma, so the
						// cell ends up empty.
						if (HitValue_TextBox.Text == "ERASE")
						{
							for (var hv = 0; hv < current_hit_values.Length; hv++)
							{
								current_row.Cells[3].Value += ",";
							}
							current_row.Cells[3].Value = current_row.Cells[3].FormattedValue.ToString().Replace(",", "");
						}
						else if (HitValue_TextBox.Text == "NUMBERS")
						{
							// The counter restarts whenever the group number changes, which
							// happens on every row. Example: members "3,4,5" give "1,2,3".
							if (current_row.Cells[0].FormattedValue.ToString() != current_group)
							{
								current_group = current_row.Cells[0].FormattedValue.ToString();
								hit_num = 1;
							}
							for (var hv = 0; hv < current_hit_values.Length; hv++)
							{
								current_row.Cells[3].Value = current_row.Cells[3].Value + "," + hit_num;
								hit_num++;
							}
							current_row.Cells[3].Value = current_row.Cells[3].FormattedValue.ToString().TrimStart(',');
						}
						else if (HitValue_TextBox.Text == "ALPHABETS")
						{
							// Letters start at 'a' and wrap back after 'z', the 26th letter.
							// Example: 28 members give a to z followed by a, b.
							if (current_row.Cells[0].FormattedValue.ToString() != current_group)
							{
								current_group = current_row.Cells[0].FormattedValue.ToString();
								hit_num = alpha;
							}
							for (var hv = 0; hv < current_hit_values.Length; hv++)
							{
								current_row.Cells[3].Value = current_row.Cells[3].Value + "," + Convert.ToChar(hit_num);
								hit_num++;
								if (hit_num > (alpha + 25))
								{
									hit_num = alpha;
								}//if alpha is greater than z, reset back to a  
							}
							current_row.Cells[3].Value = current_row.Cells[3].FormattedValue.ToString().TrimStart(',');
						}
						else
						{
							// Literal text such as "A,B,C" replaces the cell as a whole;
							// CellValidating does not run for values set in code.
							current_row.Cells[3].Value = HitValue_TextBox.Text;
						}
					}
					if (MissValue_TextBox.Text != "")
					{
						current_row.Cells[4].Value = "";
						if (MissValue_TextBox.Text == "ERASE")
						{
							for (var hv = 0; hv < current_hit_values.Length; hv++)
							{
								current_row.Cells[4].Value += ",";
							}
							current_row.Cells[4].Value = current_row.Cells[4].FormattedValue.ToString().Replace(",", "");
						}
						else if (MissValue_TextBox.Text == "NUMBERS")
						{
							if (current_row.Cells[0].FormattedValue.ToString() != current_other_group)
							{
								current_other_group = current_row.Cells[0].FormattedValue.ToString();
								miss_num = 1;
							}
							for (var hv = 0; hv < current_hit_values.Length; hv++)
							{
								current_row.Cells[4].Value = current_row.Cells[4].Value + "," + miss_num;
								miss_num++;
							}
							current_row.Cells[4].Value = current_row.Cells[4].FormattedValue.ToString().TrimStart(',');
						}
						else if (MissValue_TextBox.Text == "ALPHABETS")
						{
							if (current_row.Cells[0].FormattedValue.ToString() != current_other_group)
							{
								current_other_group = current_row.Cells[0].FormattedValue.ToString();
								miss_num = alpha;
							}
							for (var hv = 0; hv < current_hit_values.Length; hv++)
							{
								current_row.Cells[4].Value = current_row.Cells[4].Value + "," + Convert.ToChar(miss_num);
								miss_num++;
								if (miss_num > (alpha + 25))
								{
									miss_num = alpha;
								}//if alpha is greater than z, reset back to a              
							}
							current_row.Cells[4].Value = current_row.Cells[4].FormattedValue.ToString().TrimStart(',');
						}
						else
						{
							current_row.Cells[4].Value = MissValue_TextBox.Text;
						}
					}
					if (NAValue_TextBox.Text != "")
					{
						current_row.Cells[5].Value = "";
						if (NAValue_TextBox.Text == "ERASE")
						{
							for (var hv = 0; hv < current_hit_values.Length; hv++)
							{
								current_row.Cells[5].Value += ",";
							}
							current_row.Cells[5].Value = current_row.Cells[5].FormattedValue.ToString().Replace(",", "");
						}
						else
						{
							current_row.Cells[5].Value = NAValue_TextBox.Text;
						}
					}
					if (ExpectedValue_TextBox.Text != "")
					{
						current_row.Cells[8].Value = "";
						if (ExpectedValue_TextBox.Text == "ERASE")
						{
							for (var hv = 0; hv < current_hit_values.Length; hv++)
							{
								current_row.Cells[8].Value += ",";
							}
							current_row.Cells[8].Value = current_row.Cells[8].FormattedValue.ToString().Replace(",", "");
						}
						else
						{
							current_row.Cells[8].Value = ExpectedValue_TextBox.Text;
						}
					}
					if (BorderPercentage_TextBox.Text != "")
					{
						current_hit_values = current_row.Cells[9].FormattedValue.ToString().Split(',');
						if (current_hit_values == null || current_hit_values.Length == 0)
						{
							current_row.Cells[9].Value = BorderPercentage_TextBox.Text;
						}
						else
						{
							for (int x = 0; x < current_hit_values.Length; x++)
							{
								current_hit_values[x] = BorderPercentage_TextBox.Text;
							}
							current_row.Cells[9].Value = string.Join(",", current_hit_values);
						}
						current_hit_values = null;
					}
					if (BoxWidth_TextBox.Text != "")
					{
						current_hit_values = current_row.Cells[10].FormattedValue.ToString().Split(',');
						if (current_hit_values == null || current_hit_values.Length == 0)
						{
							current_row.Cells[10].Value = BoxWidth_TextBox.Text;
						}
						else
						{
							for (int x = 0; x < current_hit_values.Length; x++)
							{
								current_hit_values[x] = BoxWidth_TextBox.Text;
							}
							current_row.Cells[10].Value = string.Join(",", current_hit_values);
						}
						current_hit_values = null;
					}
					if (BoxHeight_TextBox.Text != "")
					{
						current_hit_values = current_row.Cells[11].FormattedValue.ToString().Split(',');
						if (current_hit_values == null || current_hit_values.Length == 0)
						{
							current_row.Cells[11].Value = BoxHeight_TextBox.Text;
						}
						else
						{
							for (int x = 0; x < current_hit_values.Length; x++)
							{
								current_hit_values[x] = BoxHeight_TextBox.Text;
							}
							current_row.Cells[11].Value = string.Join(",", current_hit_values);
						}
						current_hit_values = null;
					}
					if (MinFillPercentage_TextBox.Text != "")
					{
						current_hit_values = current_row.Cells[12].FormattedValue.ToString().Split(',');
						if (current_hit_values == null || current_hit_values.Length == 0)
						{
							current_row.Cells[12].Value = MinFillPercentage_TextBox.Text;
						}
						else
						{
							for (int x = 0; x < current_hit_values.Length; x++)
							{
								current_hit_values[x] = MinFillPercentage_TextBox.Text;
							}
							current_row.Cells[12].Value = string.Join(",", current_hit_values);
						}
						current_hit_values = null;
					}
					if (MaxFillPercentage_TextBox.Text != "")
					{
						current_hit_values = current_row.Cells[13].FormattedValue.ToString().Split(',');
						if (current_hit_values == null || current_hit_values.Length == 0)
						{
							current_row.Cells[13].Value = MaxFillPercentage_TextBox.Text;
						}
						else
						{
							for (int x = 0; x < current_hit_values.Length; x++)
							{
								current_hit_values[x] = MaxFillPercentage_TextBox.Text;
							}
							current_row.Cells[13].Value = string.Join(",", current_hit_values);
						}
						current_hit_values = null;
					}
					if (QuestionableFillPercentage_TextBox.Text != "")
					{
						current_hit_values = current_row.Cells[14].FormattedValue.ToString().Split(',');
						if (current_hit_values == null || current_hit_values.Length == 0)
						{
							current_row.Cells[14].Value = QuestionableFillPercentage_TextBox.Text;
						}
						else
						{
							for (int x = 0; x < current_hit_values.Length; x++)
							{
								current_hit_values[x] = QuestionableFillPercentage_TextBox.Text;
							}
							current_row.Cells[14].Value = string.Join(",", current_hit_values);
						}
						current_hit_values = null;
					}
					// Hide takes precedence if both are checked; with neither checked the cell
					// keeps its current state.
					DataGridViewCheckBoxCell HideZoneCell = (DataGridViewCheckBoxCell)current_row.Cells[15];
					if (HideZoneRectangles_CheckBox.Checked)
					{
						HideZoneCell.Value = CheckState.Checked;
					}
					else if (ShowZoneRectangles_CheckBox.Checked)
					{
						HideZoneCell.Value = CheckState.Unchecked;
					}
					if (ResetGroupName_CheckBox.Checked)
					{
						// The group name becomes the group number shown in column 0.
						current_row.Cells[1].Value = current_row.Cells[0].FormattedValue;
					}
				}
			}
			// Only these controls are cleared; the per-member setting boxes and the two rectangle
			// check boxes keep their values, so a later Apply or OK applies them again.
			HitValue_TextBox.Text = "";
			MissValue_TextBox.Text = "";
			NAValue_TextBox.Text = "";
			ExpectedValue_TextBox.Text = "";
			ValidHits_TextBox.Text = "";
			ConfirmHits_TextBox.Text = "";
			ResetGroupName_CheckBox.Checked = false;
		}

		/// <summary>
		/// Valid Hits and Confirm Hits share one range check, accepting forms like "0-2" or
		/// "0,2-4".
		/// </summary>
		private bool TestValidHits(string string_value)
		{
			MireTo.DebugMessage("Testing Valid Hits", MessageSeverity.InfoDetail);
			return FormUtil.IsValidGroupRange(string_value);
		}

		private bool TestConfirmHits(string string_value)
		{
			MireTo.DebugMessage("Testing Confirm Hits", MessageSeverity.InfoDetail);
			return FormUtil.IsValidGroupRange(string_value);
		}

		/// <summary>
		/// Rejects a blank name or one equal to any other row's name. The cell being edited is
		/// identified as SelectedCells[0], so uniqueness relies on the edited cell being the first
		/// selected cell. Any exception, such as having no selected cell, counts as invalid.
		/// </summary>
		private bool TestGroupName(string string_value)
		{
			try
			{
				if (!string.IsNullOrEmpty(string_value)) {
					foreach (DataGridViewRow dr in Group_DataGridView.Rows)
					{
						DataGridViewCell group_name = dr.Cells[1];
						if (group_name != Group_DataGridView.SelectedCells[0] && group_name.FormattedValue.ToString() == string_value)
						{
							MireTo.DebugMessage("Duplicate Found", MessageSeverity.InfoDetail);
							return false;
						}
					}
				} else { return false; }
				return true;
			}
			catch (Exception e)
			{
				MireTo.DebugError(e);
				return false;
			}
		}
	}
}
