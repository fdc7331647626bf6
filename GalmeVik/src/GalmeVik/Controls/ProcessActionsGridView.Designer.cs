namespace GalmeVik.Controls
{
    partial class ProcessActionsGridView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ProcessActions_DataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogicalOperator_Column = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.LeftSourceIndex_Column = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.LeftStaticValue_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ComparisonType_Column = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.RightSourceIndex_Column = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.RightStaticValue_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessActions_DataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ProcessActions_DataGridView
            // 
            this.ProcessActions_DataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ProcessActions_DataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.ProcessActions_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ProcessActions_DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LogicalOperator_Column,
            this.LeftSourceIndex_Column,
            this.LeftStaticValue_Column,
            this.ComparisonType_Column,
            this.RightSourceIndex_Column,
            this.RightStaticValue_Column});
            this.ProcessActions_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProcessActions_DataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.ProcessActions_DataGridView.Location = new System.Drawing.Point(0, 0);
            this.ProcessActions_DataGridView.Name = "ProcessActions_DataGridView";
            this.ProcessActions_DataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.ProcessActions_DataGridView.ShowCellErrors = false;
            this.ProcessActions_DataGridView.ShowRowErrors = false;
            this.ProcessActions_DataGridView.Size = new System.Drawing.Size(630, 77);
            this.ProcessActions_DataGridView.TabIndex = 6;
            this.ProcessActions_DataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ProcessActions_DataGridView_CellClick);
            this.ProcessActions_DataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.ProcessActions_DataGridView_CellPainting);
            this.ProcessActions_DataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ProcessActions_DataGridView_CellValueChanged);
            this.ProcessActions_DataGridView.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.ProcessActions_DataGridView_DefaultValuesNeeded);
            this.ProcessActions_DataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.ProcessActions_DataGridView_RowsAdded);
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.HeaderText = "Left Source";
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewComboBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewComboBoxColumn1.Width = 117;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Left Static Value";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 118;
            // 
            // dataGridViewComboBoxColumn2
            // 
            this.dataGridViewComboBoxColumn2.HeaderText = "Comparison";
            this.dataGridViewComboBoxColumn2.Name = "dataGridViewComboBoxColumn2";
            this.dataGridViewComboBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewComboBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewComboBoxColumn2.Width = 117;
            // 
            // dataGridViewComboBoxColumn3
            // 
            this.dataGridViewComboBoxColumn3.HeaderText = "Right Source";
            this.dataGridViewComboBoxColumn3.Name = "dataGridViewComboBoxColumn3";
            this.dataGridViewComboBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewComboBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewComboBoxColumn3.Width = 118;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Right Static Value";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 117;
            // 
            // LogicalOperator_Column
            // 
            this.LogicalOperator_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LogicalOperator_Column.HeaderText = "";
            this.LogicalOperator_Column.Name = "LogicalOperator_Column";
            this.LogicalOperator_Column.Width = 35;
            // 
            // LeftSourceIndex_Column
            // 
            this.LeftSourceIndex_Column.HeaderText = "Left Source";
            this.LeftSourceIndex_Column.Name = "LeftSourceIndex_Column";
            this.LeftSourceIndex_Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LeftSourceIndex_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // LeftStaticValue_Column
            // 
            this.LeftStaticValue_Column.HeaderText = "Left Static Value";
            this.LeftStaticValue_Column.Name = "LeftStaticValue_Column";
            // 
            // ComparisonType_Column
            // 
            this.ComparisonType_Column.HeaderText = "Comparison";
            this.ComparisonType_Column.Name = "ComparisonType_Column";
            this.ComparisonType_Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ComparisonType_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // RightSourceIndex_Column
            // 
            this.RightSourceIndex_Column.HeaderText = "Right Source";
            this.RightSourceIndex_Column.Name = "RightSourceIndex_Column";
            this.RightSourceIndex_Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RightSourceIndex_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // RightStaticValue_Column
            // 
            this.RightStaticValue_Column.HeaderText = "Right Static Value";
            this.RightStaticValue_Column.Name = "RightStaticValue_Column";
            // 
            // ProcessActionsGridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ProcessActions_DataGridView);
            this.Name = "ProcessActionsGridView";
            this.Size = new System.Drawing.Size(630, 77);
            ((System.ComponentModel.ISupportInitialize)(this.ProcessActions_DataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView ProcessActions_DataGridView;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn LogicalOperator_Column;
        private System.Windows.Forms.DataGridViewComboBoxColumn LeftSourceIndex_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn LeftStaticValue_Column;
        private System.Windows.Forms.DataGridViewComboBoxColumn ComparisonType_Column;
        private System.Windows.Forms.DataGridViewComboBoxColumn RightSourceIndex_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn RightStaticValue_Column;
    }
}
