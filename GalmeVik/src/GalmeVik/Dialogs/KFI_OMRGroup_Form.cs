/*
 * Edits one OMR group of a KFI in a modal dialog. The constructor builds the rows once. ShowDialog
 * fills them from the group at the given index, or from a default group when the index is past the
 * end, and then shows the form. On OK it writes the values back, inserting a new group first. The
 * short overload passes the KFI's own field count to the full one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Edits one OMR group of a KFI: its name, member fields, hit counts, expected answer and
    /// value validation. An index equal to the number of groups creates a new group on OK. The
    /// KFI is changed only on OK.
    /// </summary>
    public class KFI_OMRGroup_Form : OIForm
    {
        private readonly TextBox Name_TextBox;
        private readonly CheckedListBox Members_CheckedListBox;
        private readonly TextBox ValidHits_TextBox;
        private readonly TextBox ConfirmHits_TextBox;
        private readonly TextBox ExpectedAnswer_TextBox;
        private readonly ComboBox ValueValidation_ComboBox;
        private readonly CheckBox ReplaceWithNA_CheckBox;

        public KFI_OMRGroup_Form()
        {
            var table = DialogLayout.Setup(this, "OMR Group", 420, 420, out _);
            Name_TextBox = DialogLayout.AddRow(table, "Name:", new TextBox());
            Members_CheckedListBox = DialogLayout.AddRow(table, "Member fields:", new CheckedListBox { CheckOnClick = true }, 100);
            ValidHits_TextBox = DialogLayout.AddRow(table, "Valid hits:", new TextBox());
            ConfirmHits_TextBox = DialogLayout.AddRow(table, "Confirm hits:", new TextBox());
            ExpectedAnswer_TextBox = DialogLayout.AddRow(table, "Expected answer:", new TextBox());
            ValueValidation_ComboBox = DialogLayout.AddRow(table, "Value validation:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            // The combo box holds boxed enum values. Distinct drops repeats when two enum names
            // share one value.
            ValueValidation_ComboBox.Items.AddRange(Enum.GetValues(typeof(GroupValueValidations)).Cast<GroupValueValidations>().Distinct().Cast<object>().ToArray());
            ReplaceWithNA_CheckBox = DialogLayout.AddRow(table, null, new CheckBox { Text = "Replace group output with N/A values" });
        }

        public DialogResult ShowDialog(AppContext context, IWin32Window owner, Kfi kfi, int group_index)
        {
            // A null Fields list counts as zero, so no member fields are offered.
            int field_count = kfi.Fields?.Count ?? 0;
            int[] index = new int[0];
            string[] data_field_label = new string[0];
            return ShowDialog(context, owner, kfi, group_index, ref index, ref data_field_label, field_count);
        }

        /// <summary>
        /// field_count limits the member fields offered to the first field_count fields of the KFI.
        /// </summary>
        public DialogResult ShowDialog(AppContext context, IWin32Window owner, Kfi kfi, int group_index, ref int[] index, ref string[] data_field_label, int field_count)
        {
            // Any index at or past the group count means a new group: with 3 groups, both 3 and 5
            // create one.
            bool new_group = group_index >= kfi.OmrGroups.Count;
            KfiOmrGroup group = new_group ? KfiOmrGroup.Default() : kfi.OmrGroups[group_index];
            Text = new_group ? "New OMR Group" : "OMR Group";

            Name_TextBox.Text = group.GetNameOrDefault(group_index, kfi);
            var members = group.Members.NonNull();
            // Takes the smaller of the two counts, so a field_count of 10 with 6 fields offers 6,
            // and a zero or negative field_count offers none.
            int offered = Math.Min(field_count, kfi.Fields?.Count ?? 0);
            for (int i = 0; i < offered; i++)
            {
                // Members hold one-based field numbers.
                Members_CheckedListBox.Items.Add($"{i + 1}. {kfi.Fields[i].Name}", members.Contains(i + 1));
            }
            ValidHits_TextBox.Text = group.GetValidHitsOrDefault(kfi);
            ConfirmHits_TextBox.Text = group.ConfirmHits;
            ExpectedAnswer_TextBox.Text = group.ExpectedGroupAnswer;
            // The group's enum value matches the boxed item of equal value added in the
            // constructor.
            ValueValidation_ComboBox.SelectedItem = group.ValueValidation;
            ReplaceWithNA_CheckBox.Checked = group.ReplaceGroupOutputWithNAValues;

            DialogResult result = ShowDialog(context, owner);
            if (result == DialogResult.OK)
            {
                if (new_group)
                {
                    kfi.InsertGroup(group, group_index);
                    // The index is read back from the list, so the name below is set using the
                    // position the group actually holds.
                    group_index = kfi.OmrGroups.IndexOf(group);
                }
                group.SetNameOrEmptyIfDefault(group_index, kfi, Name_TextBox.Text);
                // Checked rows become one-based field numbers: checking the first and third rows
                // gives members 1 and 3. Members above the offered fields are not kept.
                group.Members = Members_CheckedListBox.CheckedIndices.Cast<int>().Select(i => i + 1).ToList();
                group.SetValidHitsOrPlaceholderIfDefault(kfi, ValidHits_TextBox.Text);
                group.ConfirmHits = ConfirmHits_TextBox.Text;
                group.ExpectedGroupAnswer = ExpectedAnswer_TextBox.Text;
                // With no selection, the group keeps its previous validation value.
                if (ValueValidation_ComboBox.SelectedItem is GroupValueValidations validation)
                {
                    group.ValueValidation = validation;
                }
                group.ReplaceGroupOutputWithNAValues = ReplaceWithNA_CheckBox.Checked;
            }
            // On Cancel the KFI is untouched, and a new group is never inserted.
            return result;
        }
    }
}
