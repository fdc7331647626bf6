/*
 * Lets the user choose tag names from the tags found in a sample image. ShowDialog puts the given
 * path in the text box, fills the grid with LoadTags only when the grid is still empty, then shows
 * the form modally. Picking another file through the browse button reloads the grid. Ticking a
 * check box commits at once, so the OK button is enabled only while at least one row is ticked.
 * After OK, the Name column of each ticked row is returned through the ref array.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriraTor.Windows.WinForms.Controls;
using GalmeVik.Common;
using GalmeVik.Imaging;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    public partial class SelectImageTags_Form : OIForm
    {
        public SelectImageTags_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// tag_text is always overwritten: with the selected names after OK, otherwise with an
        /// empty array.
        /// </summary>
        public DialogResult ShowDialog(AppContext context, IWin32Window owner, ref string[] tag_text, string image_path)
        {
            Text = string.Format("{0} - Select Image Tags", ApplicationInstance.ApplicationName);
            SampleImagePath_TextBox.Text = image_path?.Trim() ?? "";
            // A dialog instance that is shown again keeps its rows and their ticks, because the
            // grid is filled only when it has no rows.
            if(Tags_DataGridView.RowCount == 0)
            {
                LoadTags();
            }
            var result = ShowDialog(context, owner, null, null);
            if(result == DialogResult.OK)
            {
                tag_text = GetSelectedImagetags();
                return result;
            }

            tag_text = new string[]{};
            return result;
        }

        /// <summary>
        /// A row counts as selected when its check cell's Value equals the column's TrueValue.
        /// Names are collected in grid row order.
        /// </summary>
        private string[] GetSelectedImagetags()
        {
            var result = new string[]{};

            for(var y = 0; y < Tags_DataGridView.RowCount; y++)
            {
                var chxCell = (DataGridViewCheckBoxCell)Tags_DataGridView.Rows[y].Cells[0];
                if(chxCell != null && chxCell.Value == chxCell.TrueValue)
                {
                    MireTo.DebugMessage(string.Format("Adding: {0}", Tags_DataGridView.Rows[y].Cells[1].FormattedValue));
                    ArrayUtil.Append(ref result, Tags_DataGridView.Rows[y].Cells[1].FormattedValue.ToString());
                }
            }

            return result;
        }

        /// <summary>
        /// The rows come from two lists, file tags first and then hive tags, and every row starts
        /// unticked.
        /// </summary>
        private void LoadTags()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Tags_DataGridView.Rows.Clear();
                ControlUtil.SuspendDrawing(Tags_DataGridView);
                var fileTags = new List<string>();
                var hiveTags = new List<string>();
                ImageTagEditor.PopulateTagArrays(SampleImagePath_TextBox.Text, out fileTags, out hiveTags);

                // Auto-sizing is turned off during the bulk add so columns are not resized for
                // each new row. The modes set after the loops match the designer settings:
                // AllCells, AllCells, Fill, AllCells.
                Tags_DataGridView.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                Tags_DataGridView.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                Tags_DataGridView.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                Tags_DataGridView.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

                if(fileTags != null)
                    foreach(var t in fileTags)
                    {
                        // Only entries with exactly three parts become rows. For example,
                        // "A||B||C" gives name A, value B and tag ID C, while "A||B" is skipped.
                        var tag = t.Split(new[] { "||" }, StringSplitOptions.None);
                        if(tag.Length == 3)
                            Tags_DataGridView.Rows.Add(new object[]{false, tag[0], tag[1], tag[2]});
                    }

                if(hiveTags != null)
                    foreach(var t in hiveTags)
                    {
                        var tag = t.Split(new[] { "||" }, StringSplitOptions.None);
                        if(tag.Length == 3)
                            Tags_DataGridView.Rows.Add(new object[]{false, tag[0], tag[1], tag[2]});
                    }

                Tags_DataGridView.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                Tags_DataGridView.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                Tags_DataGridView.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Tags_DataGridView.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            catch(Exception ex)
            {
                // On an exception the grid keeps any rows already added. The finally block still
                // resumes drawing and restores the cursor.
                MireTo.DebugError(ex);
            }
            finally
            {
                ControlUtil.ResumeDrawing(Tags_DataGridView);
                Cursor = Cursors.Default;
            }
        }

        private void BrowseSampleImage_Button_Click(object sender, EventArgs e)
        {
            using(var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Title = "Browse and select a sample image with tags";
                openFileDialog.DefaultExt = ".jpg";
                openFileDialog.Filter = "JPEG & TIFF Images|*.tif;*.jpg|TIFF Images|*.tif|JPEG Images|*.jpg";
                openFileDialog.FilterIndex = 0;
                openFileDialog.RestoreDirectory = true;
                openFileDialog.Multiselect = false;
                openFileDialog.CheckFileExists = true;
                // Because the text box holds a file path, that path is also given as the starting
                // folder.
                openFileDialog.InitialDirectory = SampleImagePath_TextBox.Text;
                if(openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    SampleImagePath_TextBox.Text = openFileDialog.FileName;
                    LoadTags();
                }
            }
        }

        /// <summary>
        /// Clicking a check box only marks the cell dirty. Committing here raises CellValueChanged
        /// straight away rather than when the cell loses focus.
        /// </summary>
        private void Tags_DataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if(Tags_DataGridView.CurrentCell is DataGridViewCheckBoxCell)
            {
                Tags_DataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void Tags_DataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if(Tags_DataGridView.CurrentCell is DataGridViewCheckBoxCell)
            {
                var enableOk = false;
                // The scan stops at the first ticked row. If every box is cleared, enableOk stays
                // false and OK is disabled again.
                for(var y = 0; y < Tags_DataGridView.RowCount; y++)
                {
                    var chxCell = (DataGridViewCheckBoxCell)Tags_DataGridView.Rows[y].Cells[0];
                    if(chxCell.Value == chxCell.TrueValue)
                    {
                        enableOk = true;
                        break;
                    }
                }

                Tags_DataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                OK_Button.Enabled = enableOk;
            }
        }

        private void SelectImageTags_Form_Shown(object sender, EventArgs e)
        {
            FormUtil.SetInitialSizeOfResizableForm(this);
        }
    }
}
