/*
 * Lets a user pick one value from a server-side lookup list and returns it through an out
 * parameter. ShowDialog checks and stores its arguments, then opens the form through the context
 * with SetupForm as the before-show step, which resets the grid. The Shown event runs the first
 * search. ExecuteSearchAsync builds sort and filter from the grid and search box, fetches page
 * one, builds columns once and sizes the grid to the server total. CellValueNeeded answers each
 * cell from cached pages and fetches a missing page with the first page's settings. On OK the
 * chosen row's _propertyName cell becomes the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest.UI.WinForms
{
  /// <summary>
  /// Modal picker for lookup values. The grid runs in virtual mode, and result pages are cached in
  /// _lookupResultPages and fetched as rows scroll into view.
  /// </summary>
  internal class LookupItemsForm : Form
  {
    private Sdk.Core.ILogger? _context;
    private EdocsClient? _client;
    /// <summary>
    /// Identifies which lookup list is queried; set once per ShowDialog and passed to every fetch.
    /// </summary>
    private string? _lookupId;
    /// <summary>
    /// Sent to the server with each fetch, preselected as the filter field, and used as the grid
    /// column whose value is returned.
    /// </summary>
    private string? _propertyName;
    /// <summary>
    /// Holds every page fetched since the last search, in fetch order. The first page's Set
    /// supplies page size, sort and filter for all later fetches. It is reset to null at the start
    /// of each search.
    /// </summary>
    private List<ListResponse<LookupItem>>? _lookupResultPages;

    /// <summary>
    /// Owns the tooltip so that Dispose releases it.
    /// </summary>
    private System.ComponentModel.IContainer? components;
    private DataGridView List_DataGridView = null!;
    private TableLayoutPanel Main_TableLayoutPanel = null!;
    private TableLayoutPanel Buttons_TableLayoutPanel = null!;
    private Button OK_Button = null!;
    private Button Cancel_Button = null!;
    private TableLayoutPanel Search_TableLayoutPanel = null!;
    private Label MaxResults_Label = null!;
    private DataGridViewTextBoxColumn Column1 = null!;
    private DataGridViewTextBoxColumn Column2 = null!;
    private NumericUpDown MaxResults_NumericUpDown = null!;
    private Label SearchField_Label = null!;
    private Button Search_Button = null!;
    private Label SearchValue_Label = null!;
    private TextBox SearchValue_TextBox = null!;
    private ComboBox SearchField_ComboBox = null!;
    private ToolTip Main_ToolTip = null!;


    public LookupItemsForm()
    {
      InitializeComponent();
    }


    /// <summary>
    /// Arguments are checked before the dialog opens. selection is set only on OK, from the
    /// _propertyName column of the selected row; otherwise it stays null.
    /// </summary>
    public DialogResult ShowDialog(IContext context, ISetting form_position, EdocsClient client, string title, string lookup_id, string property_name, IWin32Window? owner, out string? selection)
    {
      _context = context ?? throw new ArgumentNullException(nameof(context));
      _client = client ?? throw new ArgumentNullException(nameof(client));
      // An empty string is rejected as well as null, and both cases throw ArgumentNullException.
      if (string.IsNullOrEmpty(lookup_id))
      {
        throw new ArgumentNullException(nameof(lookup_id));
      }
      _lookupId = lookup_id;
      if (string.IsNullOrEmpty(property_name))
      {
        throw new ArgumentNullException(nameof(property_name));
      }
      _propertyName = property_name;

      Text = title;
      selection = null;

      // Passing SetupForm as the before-show hook resets the grid and combo box each time this
      // method opens the dialog.
      var result = context.ShowDialog(this, form_position, owner, WindowStartupLocation.CenterOwner, func_before_show: SetupForm);
      if (result == DialogResult.OK)
      {
        // OK can only be reached with exactly one row selected, because of UpdateOKButton and the
        // Enter check in the grid's key handler.
        selection = List_DataGridView.SelectedRows[0].Cells[_propertyName].Value as string;
      }

      return result;
    }


    /// <summary>
    /// Runs before the dialog is shown. It returns false after logging any failure.
    /// </summary>
    private bool SetupForm()
    {
      try
      {
        // The combo box items are the property descriptors from the first result. Title is shown,
        // and PropertyName is the value put into the filter string.
        SearchField_ComboBox.DisplayMember = "Title";
        SearchField_ComboBox.ValueMember = "PropertyName";
        // A null DataSource marks that columns have not been built yet; ExecuteSearchAsync checks
        // for it.
        SearchField_ComboBox.DataSource = null;
        List_DataGridView.AutoGenerateColumns = false;
        // This removes the designer placeholders Column1 and Column2. The real columns are added
        // by the first non-empty search.
        List_DataGridView.Columns.Clear();
        List_DataGridView.RowCount = 0;
        List_DataGridView.VirtualMode = true;

        // With no rows and no selection, OK starts disabled.
        UpdateOKButton();

        return true;
      }
      catch (Exception e)
      {
        _context?.LogException(Sdk.Core.LogLevel.Error, e, false);
        return false;
      }
    }

    private async void Search_Button_Click(object sender, EventArgs e)
    {
      await ExecuteSearchAsync();
    }

    private async Task ExecuteSearchAsync()
    {
      // The wait cursor stays on through the whole fetch. It is reset after the try block, not in
      // a finally.
      FormUtil.SetWaitCursor(this);
      try
      {
        // Rows are cleared before the cache is dropped so the grid asks no cell values from stale
        // pages.
        List_DataGridView.RowCount = 0;
        _lookupResultPages = null;

        string? ascending = null;
        string? descending = null;
        // Grid column names are the property names, so the sorted column names the server sort
        // field.
        if (List_DataGridView.SortedColumn != null)
        {
          switch (List_DataGridView.SortOrder)
          {
            case SortOrder.Ascending:
              ascending = List_DataGridView.SortedColumn.Name;
              break;
            case SortOrder.Descending:
              descending = List_DataGridView.SortedColumn.Name;
              break;
          }
        }
        string? filter = null;
        // With no field chosen or an empty search text, filter stays null and the search is
        // unfiltered.
        if (SearchField_ComboBox.SelectedIndex > -1 && !string.IsNullOrEmpty(SearchValue_TextBox.Text))
        {
          // Prefix match, for example field NAME with text AB gives "NAME=AB*".
          filter = $"{SearchField_ComboBox.SelectedValue}={SearchValue_TextBox.Text}*";
        }
        // The page size for this search and every later page fetch; the control allows 1 to 800.
        int maxResults = Convert.ToInt32(MaxResults_NumericUpDown.Value);

        // A new search always starts at row 0. Later pages are fetched in CellValueNeeded.
        var list = await SearchLookupItemsAsync(0, maxResults, ascending, descending, filter);

        _lookupResultPages = new List<ListResponse<LookupItem>>();
        _lookupResultPages.Add(list);

        // An empty result leaves zero rows and OK disabled.
        if (list.List.Any())
        {
          // Built once, from the first item of the first non-empty result. Every property becomes
          // a column, and only visible ones show in the grid and the filter list.
          if (SearchField_ComboBox.DataSource == null)
          {
            // first run, load columns
            var firstitem = list.List.First();
            var items = firstitem.Items;
            SearchField_ComboBox.DataSource = items.Where(p => p.Visible).ToList();
            // Preselects the requested property as the filter field when it is among the visible
            // properties.
            SearchField_ComboBox.SelectedValue = _propertyName;

            // Hidden properties still get columns, so CellValueNeeded can fill them and the
            // selected row can read _propertyName even when it is not shown.
            foreach (var item in items)
            {
              DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn()
              {
                Name = item.PropertyName,
                HeaderText = item.Title,
                ReadOnly = true,
                Visible = item.Visible,
              };
              List_DataGridView.Columns.Add(col);
            }
          }

          // The server total, not the page size, so rows past the first page are loaded in
          // CellValueNeeded.
          List_DataGridView.RowCount = list.Set.Total.GetValueOrDefault(0);
          _context!.LogDebugMessage(Sdk.Core.LogLevel.Debug, "Selecting first row");
          // Selecting row 0 raises SelectionChanged, which enables OK.
          List_DataGridView.Rows[0].Selected = true;
          List_DataGridView.Focus();
        }

        UpdateOKButton();
      }
      catch (Exception ex)
      {
        // Failures are only logged. The grid keeps whatever row count and columns were set before
        // the exception.
        _context!.LogException(Sdk.Core.LogLevel.Error, ex, false);
      }

      // Runs after the catch too, so the cursor is restored after a failure.
      FormUtil.SetDefaultCursor(this);
    }

    /// <summary>
    /// Runs the client call on a thread-pool thread. start is a zero-based row offset and max the
    /// page size. The library always comes from the client's connection info.
    /// </summary>
    private Task<ListResponse<LookupItem>> SearchLookupItemsAsync(int start, int max, string? ascending, string? descending, string? filter)
    {
      return Task.Run(() =>
        _client!.LookupsByIdGetAsync(_lookupId!, _client.ConnectionInfo.Library, _propertyName, null, start, max, ascending, descending, filter)
      );
    }

    /// <summary>
    /// Called for each cell the grid needs to paint. It scans the cached pages first and fetches,
    /// at most once per call, the single page containing the row.
    /// </summary>
    private void List_DataGridView_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
    {
      // get item data from cache, if available
      bool TryPopualteCellValueFromPage(ListResponse<LookupItem> page)
      {
        // Start 200 with 200 items covers rows 200 to 399.
        int start = page.Set.Start.GetValueOrDefault(0);
        int end = Math.Max(start + page.List.Count - 1, 0);

        if (e.RowIndex >= start && e.RowIndex <= end)
        {
          LookupItem item = page.List[e.RowIndex - start];
          var property_name = List_DataGridView.Columns[e.ColumnIndex].Name;
          // Property names match case-insensitively, and a missing property gives a null cell.
          e.Value = item.Items.FirstOrDefault(item => string.Equals(item.PropertyName, property_name, StringComparison.OrdinalIgnoreCase))?.Data;
          return true;
        }
        return false;
      }

      try
      {
        // Pages are checked in fetch order, and the first page that covers the row supplies the
        // value.
        foreach (var page in _lookupResultPages!)
        {
          if (TryPopualteCellValueFromPage(page))
          {
            return;
          }
        }

        // cache miss, make remote request
        var response_set = _lookupResultPages!.First().Set;
        // Aligns down to a page boundary: Max 200, row 523 gives start 400. Sort and filter are
        // reused from the first response.
        var start = e.RowIndex - (e.RowIndex % response_set.Max!.Value);
        _context!.LogDebugMessage(Sdk.Core.LogLevel.Info, $"Fetching next lookup items page: Start={start} Max={response_set.Max!.Value}");

        // The event must set e.Value before returning, so the fetch is waited on synchronously.
        var next_page = SearchLookupItemsAsync(start, response_set.Max!.Value, response_set.Ascending, response_set.Descending, response_set.Filters).GetAwaiter().GetResult()!;
        // The new page stays cached until the next search, so scrolling back to it needs no fetch.
        _lookupResultPages.Add(next_page);

        // If the fetched page does not reach this row, the cell is left without a value.
        TryPopualteCellValueFromPage(next_page);
      }
      catch (Exception ex)
      {
        _context!.LogException(Sdk.Core.LogLevel.Error, ex, false);
      }
    }

    private void UpdateOKButton()
    {
      // MultiSelect is off in the designer, so the count here is zero or one.
      OK_Button.Enabled = List_DataGridView.SelectedRows.Count == 1;
    }

    private void OK_Button_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;
      Close();
    }

    private void Cancel_Button_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    private void List_DataGridView_SelectionChanged(object sender, EventArgs e)
    {
      UpdateOKButton();
    }


    /// <summary>
    /// Enter in the search box runs the same search as the Search button.
    /// </summary>
    private async void SearchValue_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == '\r')
      {
        await ExecuteSearchAsync();
      }
    }

    private void List_DataGridView_KeyDown(object sender, KeyEventArgs e)
    {
      // Key value 13 is Enter. Suppressing it stops the grid from moving to the next row.
      if (e.KeyValue == 13)
      {
        e.SuppressKeyPress = true;
        // Enter with no selected row is swallowed and has no other effect.
        if (List_DataGridView.SelectedRows.Count == 1)
        {
          DialogResult = DialogResult.OK;
          Close();
        }
      }
    }

    /// <summary>
    /// The first search runs as soon as the form shows, with default settings.
    /// </summary>
    private async void LookupItemsForm_Shown(object sender, EventArgs e)
    {
      await ExecuteSearchAsync();
    }


    /// <summary>
    /// Disposing the components container also disposes the tooltip it owns.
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
    /// Lays out a search row on top, the grid filling the middle, and the page-size box with the OK
    /// and Cancel buttons at the bottom. It also wires every event handler, including Shown, which
    /// starts the first search, and sets the page-size default to 200.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LookupItemsForm));
      this.List_DataGridView = new DataGridView();
      this.Column1 = new DataGridViewTextBoxColumn();
      this.Column2 = new DataGridViewTextBoxColumn();
      this.Main_TableLayoutPanel = new TableLayoutPanel();
      this.Buttons_TableLayoutPanel = new TableLayoutPanel();
      this.OK_Button = new Button();
      this.Cancel_Button = new Button();
      this.MaxResults_NumericUpDown = new NumericUpDown();
      this.MaxResults_Label = new Label();
      this.Search_TableLayoutPanel = new TableLayoutPanel();
      this.Search_Button = new Button();
      this.SearchField_Label = new Label();
      this.SearchValue_Label = new Label();
      this.SearchValue_TextBox = new TextBox();
      this.SearchField_ComboBox = new ComboBox();
      this.Main_ToolTip = new ToolTip(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.List_DataGridView)).BeginInit();
      this.Main_TableLayoutPanel.SuspendLayout();
      this.Buttons_TableLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.MaxResults_NumericUpDown)).BeginInit();
      this.Search_TableLayoutPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // List_DataGridView
      // 
      this.List_DataGridView.AllowUserToAddRows = false;
      this.List_DataGridView.AllowUserToDeleteRows = false;
      this.List_DataGridView.AllowUserToResizeRows = false;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightYellow;
      this.List_DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.List_DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      this.List_DataGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
      this.List_DataGridView.BorderStyle = BorderStyle.Fixed3D;
      this.List_DataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
      dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.Color.Moccasin;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
      this.List_DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
      this.List_DataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.List_DataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2});
      this.List_DataGridView.Dock = DockStyle.Fill;
      this.List_DataGridView.EditMode = DataGridViewEditMode.EditProgrammatically;
      this.List_DataGridView.EnableHeadersVisualStyles = false;
      this.List_DataGridView.Location = new System.Drawing.Point(3, 45);
      this.List_DataGridView.MultiSelect = false;
      this.List_DataGridView.Name = "List_DataGridView";
      this.List_DataGridView.ReadOnly = true;
      this.List_DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.List_DataGridView.ShowCellErrors = false;
      this.List_DataGridView.ShowEditingIcon = false;
      this.List_DataGridView.ShowRowErrors = false;
      this.List_DataGridView.Size = new System.Drawing.Size(572, 266);
      this.List_DataGridView.TabIndex = 1;
      this.List_DataGridView.CellValueNeeded += new DataGridViewCellValueEventHandler(this.List_DataGridView_CellValueNeeded);
      this.List_DataGridView.SelectionChanged += new EventHandler(this.List_DataGridView_SelectionChanged);
      this.List_DataGridView.KeyDown += new KeyEventHandler(this.List_DataGridView_KeyDown);
      // 
      // Column1
      // 
      dataGridViewCellStyle3.BackColor = System.Drawing.Color.Moccasin;
      this.Column1.DefaultCellStyle = dataGridViewCellStyle3;
      this.Column1.HeaderText = "Column1";
      this.Column1.Name = "Column1";
      this.Column1.ReadOnly = true;
      // 
      // Column2
      // 
      this.Column2.HeaderText = "Column2";
      this.Column2.Name = "Column2";
      this.Column2.ReadOnly = true;
      // 
      // Main_TableLayoutPanel
      // 
      this.Main_TableLayoutPanel.ColumnCount = 1;
      this.Main_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.Main_TableLayoutPanel.Controls.Add(this.List_DataGridView, 0, 1);
      this.Main_TableLayoutPanel.Controls.Add(this.Buttons_TableLayoutPanel, 0, 2);
      this.Main_TableLayoutPanel.Controls.Add(this.Search_TableLayoutPanel, 0, 0);
      this.Main_TableLayoutPanel.Dock = DockStyle.Fill;
      this.Main_TableLayoutPanel.Location = new System.Drawing.Point(3, 3);
      this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
      this.Main_TableLayoutPanel.RowCount = 3;
      this.Main_TableLayoutPanel.RowStyles.Add(new RowStyle());
      this.Main_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      this.Main_TableLayoutPanel.RowStyles.Add(new RowStyle());
      this.Main_TableLayoutPanel.Size = new System.Drawing.Size(578, 356);
      this.Main_TableLayoutPanel.TabIndex = 0;
      // 
      // Buttons_TableLayoutPanel
      // 
      this.Buttons_TableLayoutPanel.AutoSize = true;
      this.Buttons_TableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.Buttons_TableLayoutPanel.ColumnCount = 6;
      this.Buttons_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
      this.Buttons_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
      this.Buttons_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
      this.Buttons_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
      this.Buttons_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
      this.Buttons_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
      this.Buttons_TableLayoutPanel.Controls.Add(this.OK_Button, 4, 0);
      this.Buttons_TableLayoutPanel.Controls.Add(this.Cancel_Button, 5, 0);
      this.Buttons_TableLayoutPanel.Controls.Add(this.MaxResults_NumericUpDown, 2, 0);
      this.Buttons_TableLayoutPanel.Controls.Add(this.MaxResults_Label, 1, 0);
      this.Buttons_TableLayoutPanel.Dock = DockStyle.Fill;
      this.Buttons_TableLayoutPanel.Location = new System.Drawing.Point(3, 317);
      this.Buttons_TableLayoutPanel.Name = "Buttons_TableLayoutPanel";
      this.Buttons_TableLayoutPanel.RowCount = 1;
      this.Buttons_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
      this.Buttons_TableLayoutPanel.Size = new System.Drawing.Size(572, 36);
      this.Buttons_TableLayoutPanel.TabIndex = 2;
      // 
      // OK_Button
      // 
      this.OK_Button.AutoSize = true;
      this.OK_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.OK_Button.Location = new System.Drawing.Point(403, 3);
      this.OK_Button.MinimumSize = new System.Drawing.Size(80, 30);
      this.OK_Button.Name = "OK_Button";
      this.OK_Button.Size = new System.Drawing.Size(80, 30);
      this.OK_Button.TabIndex = 2;
      this.OK_Button.Text = "&OK";
      this.OK_Button.UseVisualStyleBackColor = true;
      this.OK_Button.Click += new EventHandler(this.OK_Button_Click);
      // 
      // Cancel_Button
      // 
      this.Cancel_Button.AutoSize = true;
      this.Cancel_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.Cancel_Button.Location = new System.Drawing.Point(489, 3);
      this.Cancel_Button.MinimumSize = new System.Drawing.Size(80, 30);
      this.Cancel_Button.Name = "Cancel_Button";
      this.Cancel_Button.Size = new System.Drawing.Size(80, 30);
      this.Cancel_Button.TabIndex = 3;
      this.Cancel_Button.Text = "&Cancel";
      this.Cancel_Button.UseVisualStyleBackColor = true;
      this.Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
      // 
      // MaxResults_NumericUpDown
      // 
      this.MaxResults_NumericUpDown.Anchor = AnchorStyles.Left;
      this.MaxResults_NumericUpDown.Location = new System.Drawing.Point(81, 6);
      this.MaxResults_NumericUpDown.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
      this.MaxResults_NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.MaxResults_NumericUpDown.Name = "MaxResults_NumericUpDown";
      this.MaxResults_NumericUpDown.Size = new System.Drawing.Size(57, 23);
      this.MaxResults_NumericUpDown.TabIndex = 1;
      this.MaxResults_NumericUpDown.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
      // 
      // MaxResults_Label
      // 
      this.MaxResults_Label.Anchor = AnchorStyles.Right;
      this.MaxResults_Label.AutoSize = true;
      this.MaxResults_Label.Location = new System.Drawing.Point(3, 10);
      this.MaxResults_Label.Name = "MaxResults_Label";
      this.MaxResults_Label.Size = new System.Drawing.Size(72, 15);
      this.MaxResults_Label.TabIndex = 0;
      this.MaxResults_Label.Text = "Max Results:";
      // 
      // Search_TableLayoutPanel
      // 
      this.Search_TableLayoutPanel.AutoSize = true;
      this.Search_TableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.Search_TableLayoutPanel.ColumnCount = 5;
      this.Search_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
      this.Search_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
      this.Search_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
      this.Search_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
      this.Search_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
      this.Search_TableLayoutPanel.Controls.Add(this.Search_Button, 4, 0);
      this.Search_TableLayoutPanel.Controls.Add(this.SearchField_Label, 0, 0);
      this.Search_TableLayoutPanel.Controls.Add(this.SearchValue_Label, 2, 0);
      this.Search_TableLayoutPanel.Controls.Add(this.SearchValue_TextBox, 3, 0);
      this.Search_TableLayoutPanel.Controls.Add(this.SearchField_ComboBox, 1, 0);
      this.Search_TableLayoutPanel.Dock = DockStyle.Top;
      this.Search_TableLayoutPanel.Location = new System.Drawing.Point(3, 3);
      this.Search_TableLayoutPanel.Name = "Search_TableLayoutPanel";
      this.Search_TableLayoutPanel.RowCount = 1;
      this.Search_TableLayoutPanel.RowStyles.Add(new RowStyle());
      this.Search_TableLayoutPanel.Size = new System.Drawing.Size(572, 36);
      this.Search_TableLayoutPanel.TabIndex = 0;
      // 
      // Search_Button
      // 
      this.Search_Button.Anchor = AnchorStyles.Left;
      this.Search_Button.AutoSize = true;
      this.Search_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.Search_Button.Location = new System.Drawing.Point(443, 3);
      this.Search_Button.MinimumSize = new System.Drawing.Size(80, 30);
      this.Search_Button.Name = "Search_Button";
      this.Search_Button.Size = new System.Drawing.Size(80, 30);
      this.Search_Button.TabIndex = 4;
      this.Search_Button.Text = "&Search";
      this.Search_Button.UseVisualStyleBackColor = true;
      this.Search_Button.Click += new EventHandler(this.Search_Button_Click);
      // 
      // SearchField_Label
      // 
      this.SearchField_Label.Anchor = AnchorStyles.Left;
      this.SearchField_Label.AutoSize = true;
      this.SearchField_Label.Location = new System.Drawing.Point(3, 10);
      this.SearchField_Label.Name = "SearchField_Label";
      this.SearchField_Label.Size = new System.Drawing.Size(36, 15);
      this.SearchField_Label.TabIndex = 0;
      this.SearchField_Label.Text = "Filter:";
      // 
      // SearchValue_Label
      // 
      this.SearchValue_Label.Anchor = AnchorStyles.Right;
      this.SearchValue_Label.AutoSize = true;
      this.SearchValue_Label.Location = new System.Drawing.Point(208, 10);
      this.SearchValue_Label.Margin = new Padding(10, 0, 3, 0);
      this.SearchValue_Label.Name = "SearchValue_Label";
      this.SearchValue_Label.Size = new System.Drawing.Size(23, 15);
      this.SearchValue_Label.TabIndex = 2;
      this.SearchValue_Label.Text = "By:";
      // 
      // SearchValue_TextBox
      // 
      this.SearchValue_TextBox.Anchor = AnchorStyles.Left;
      this.SearchValue_TextBox.Location = new System.Drawing.Point(237, 6);
      this.SearchValue_TextBox.MinimumSize = new System.Drawing.Size(200, 4);
      this.SearchValue_TextBox.Name = "SearchValue_TextBox";
      this.SearchValue_TextBox.Size = new System.Drawing.Size(200, 23);
      this.SearchValue_TextBox.TabIndex = 3;
      this.SearchValue_TextBox.KeyPress += new KeyPressEventHandler(this.SearchValue_TextBox_KeyPress);
      // 
      // SearchField_ComboBox
      // 
      this.SearchField_ComboBox.Anchor = AnchorStyles.Left;
      this.SearchField_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      this.SearchField_ComboBox.FormattingEnabled = true;
      this.SearchField_ComboBox.Location = new System.Drawing.Point(45, 7);
      this.SearchField_ComboBox.MinimumSize = new System.Drawing.Size(150, 0);
      this.SearchField_ComboBox.Name = "SearchField_ComboBox";
      this.SearchField_ComboBox.Size = new System.Drawing.Size(150, 23);
      this.SearchField_ComboBox.TabIndex = 1;
      // 
      // LookupItemsForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(584, 362);
      this.Controls.Add(this.Main_TableLayoutPanel);
      this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(600, 400);
      this.Name = "LookupItemsForm";
      this.Padding = new Padding(3);
      this.Text = "eDOCS DM Lookup";
      this.Shown += new EventHandler(this.LookupItemsForm_Shown);
      ((System.ComponentModel.ISupportInitialize)(this.List_DataGridView)).EndInit();
      this.Main_TableLayoutPanel.ResumeLayout(false);
      this.Main_TableLayoutPanel.PerformLayout();
      this.Buttons_TableLayoutPanel.ResumeLayout(false);
      this.Buttons_TableLayoutPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.MaxResults_NumericUpDown)).EndInit();
      this.Search_TableLayoutPanel.ResumeLayout(false);
      this.Search_TableLayoutPanel.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
