/*
 * Makes edits in the include column take effect immediately, and on disposal releases the designer
 * components and the two document fonts.
 */
namespace PriraTor.LineItems.UI.WinForms
{
    partial class GridProcessing_Form
    {
        #region Private Methods

        private void Results_DataGridView_CurrentCellDirtyStateChanged(object sender, System.EventArgs e)
        {
            try
            {
                // A dirty cell's value normally stays pending until the cell is left; committing
                // here as soon as the include cell turns dirty pushes the new value into the grid
                // right away.
                if (Results_DataGridView.IsCurrentCellDirty &&
                Results_DataGridView.CurrentCell?.ColumnIndex == _includeColumnIndex)
                {
                    Results_DataGridView.CommitEdit(System.Windows.Forms.DataGridViewDataErrorContexts.Commit);
                }
            }
            catch (System.Exception ex)
            {
                // Errors are logged and swallowed, so a failed commit never escapes the grid
                // event.
                GalmeVik.Common.MireTo.DebugError(ex);
            }
        }

        #endregion Private Methods

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                if (_existingDocumentFont != null)
                {
                    _existingDocumentFont.Dispose();
                    // Clearing the field makes a repeated Dispose call skip this font.
                    _existingDocumentFont = null;
                }

                if (_newDocumentFont != null)
                {
                    _newDocumentFont.Dispose();
                    _newDocumentFont = null;
                }
            }
            // The base call runs on both the disposing and finalizer paths.
            base.Dispose(disposing);
        }

        #endregion Protected Methods
    }
}
