/*
 * Modal search dialog that lets the user query a caller-supplied search handler and pick one
 * result row. ShowForm stores the caller's settings, and SetupForm builds one read-only grid
 * column for each display member the derived class supplies. Each search, from the Search button
 * or Enter in the value box, builds an OData query string with top, order-by and a starts-with
 * filter. It passes that string to the handler and fills the grid, tagging each row with its
 * source object. The OK button and Enter on the grid accept only a single selected row that
 * CanSelectItem allows, and ShowForm then casts that row's Tag to the requested type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriraTor.Plugins.Common;

using MyobAccountRightPlugin.OData;


namespace MyobAccountRightPlugin.Forms
  {
  public abstract partial class BaseSearch_Form : Form
    {
    /// <summary>
    /// Receives the full OData query text. force_refresh is true only for the first search after
    /// Refresh was clicked. Returning null leaves the grid empty.
    /// </summary>
    public delegate IEnumerable<Object> SearchDelegate(string odata_query, bool force_refresh);
    protected SearchDelegate _searchHandler;
    protected List<Object>   _initialSearchResults;
    protected string         _additionalSearchFilter;
    protected bool           _serverSupportsToLowerMethod;
    protected bool           _allowRefresh;

    private string[] _displayMembers;
    /// <summary>
    /// Set by Refresh_Button_Click and cleared after the next successful handler call, so a refresh
    /// applies to one search only.
    /// </summary>
    private bool     _refreshOnNextSearch;


    public BaseSearch_Form ()
      {
      InitializeComponent();
      }


    /// <summary>
    /// Each name serves as a grid column name, an entry in the field selector and a property path
    /// read from every item. The first name is the default sort field.
    /// </summary>
    public abstract string[] DisplayMembers
      {
      //
      // Note: The derived class supplies the members to display and search on.
      //
      get;
      }


    /// <summary>
    /// If pre_show_event is given and returns false or throws, the dialog is never shown and
    /// selection stays null. post_show_event runs either way and its result is ignored. selection
    /// is set only when the dialog closes with OK, from the Tag of the single selected row.
    /// </summary>
    public DialogResult ShowForm <DataType> (string                    title,
                                             SearchDelegate            search_handler,
                                             bool                      allow_refresh,
                                             bool                      server_allows_tolower_method,
                                             string                    additional_search_filter,
                                             List<Object>              initial_search_results,
                                         out DataType                  selection,
                                             Func<bool>                pre_show_event,
                                             Func<bool>                post_show_event)
                         where DataType : class, new()
      {
      Text                         = title;
      _searchHandler               = search_handler;
      _allowRefresh                = allow_refresh;
      _additionalSearchFilter      = additional_search_filter;
      // Read once here so that SetupForm, ExecuteSearch and PopulateGrid all work from the same
      // array.
      _displayMembers              = DisplayMembers;
      _initialSearchResults        = initial_search_results;
      _serverSupportsToLowerMethod = server_allows_tolower_method;
      _refreshOnNextSearch         = false;
      selection                    = default(DataType);

      SetupForm();

      if (pre_show_event == null  ||  RunPreShowMethod(pre_show_event))
        if (ShowDialog() == DialogResult.OK)
          selection = (DataType)List_DataGridView.SelectedRows[0].Tag;

      if (post_show_event != null)
        RunPostShowMethod(post_show_event);

      return DialogResult;
      }


    /// <summary>
    /// Exceptions from the callback are logged and reported as false, so a failing pre-show step
    /// keeps the dialog from opening.
    /// </summary>
    private bool RunPreShowMethod (Func<bool> pre_show_method)
      {
      try
        {
        return pre_show_method();
        }
      catch (Exception ex)
        {
        PluginLogger.LogException(ex);
        return false;
        }
      }


    private bool RunPostShowMethod (Func<bool> post_show_method)
      {
      try
        {
        return post_show_method();
        }
      catch (Exception ex)
        {
        PluginLogger.LogException(ex);
        return false;
        }
      }


    /// <summary>
    /// Replaces the designer's placeholder columns with one read-only text column per member, named
    /// after that member so PopulateGrid can address cells by name. This must run before any rows
    /// are added.
    /// </summary>
    private void SetupForm ()
      {
      SearchField_ComboBox.Items.Clear();
      SearchField_ComboBox.DataSource              = _displayMembers;
      Refresh_Button.Enabled                       = _allowRefresh;
      List_DataGridView.AutoGenerateColumns        = false;
      List_DataGridView.Columns.Clear();

      for (int i = 0;  i < ArrayCode.Length(_displayMembers);  i++)
        {
        DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
        column.Name                      = _displayMembers[i];
        column.HeaderText                = _displayMembers[i];
        column.ReadOnly                  = true;
        List_DataGridView.Columns.Add(column);
        }

      // No rows exist yet, so the OK button starts disabled.
      UpdateOKButton();
      }


    private void Search_Button_Click (object sender, EventArgs e)
      {
      FormCode.SetWaitCursor(this);
      ExecuteSearch();
      FormCode.SetDefaultCursor(this);
      }


    private void ExecuteSearch ()
      {
      try
        {
        int    max_results      = (int)MaxResults_NumericUpDown.Value;
        string sort_field       = _displayMembers[0];
        bool   sort_ascending   = true;
        string field            = SearchField_ComboBox.Text;

        string value            = SearchValue_TextBox.Text;

        // A column the user sorted by clicking its header overrides the default sort, and its Name
        // is the member name given in SetupForm.
        if (List_DataGridView.SortedColumn != null)
          {
          sort_field = List_DataGridView.SortedColumn.Name;
          sort_ascending = (List_DataGridView.SortOrder == SortOrder.Ascending);
          }

        // Translate DB fieldname here from 'Property.Name' to 'Property/Name' where appropriate:
        //
        if (field.Contains("."))
          field = field.Replace('.', '/');

        bool server_supports_toLower = _serverSupportsToLowerMethod;
        var  query                   = new ODataQueryBuilder();

        // Example: max 200, an unsorted grid, field Name and value Ab give top 200, ordered
        // ascending by the first display member, with a starts-with filter for Ab on Name. The
        // last argument is true only when the server lacks ToLower support.
        query.Top(max_results);
        query.OrderBy(sort_field, sort_ascending);
        query.Filter.AddStartsWithClause(field, value, !server_supports_toLower);

        // The caller's extra filter is ANDed onto the starts-with clause as raw text.
        if (!string.IsNullOrEmpty(_additionalSearchFilter))
          {
          PluginLogger.LogInfoNormal("Appending search filter: " + _additionalSearchFilter);
          query.Filter.And();
          query.Filter.AddRawFilterString(_additionalSearchFilter);
          }

        string query_string     = query.Text;

        PluginLogger.LogInfoNormal("Executing query: {0}", query_string);

        var items               = _searchHandler(query_string, _refreshOnNextSearch);

        // If the handler throws, this line is skipped and the refresh request stays pending for
        // the next search.
        _refreshOnNextSearch    = false;

        // Old rows are cleared before PopulateGrid checks for null, so a null result shows an
        // empty grid.
        List_DataGridView.Rows.Clear();
        PopulateGrid(items);
        UpdateOKButton();

        // Selecting the first row and focusing the grid lets the user accept it at once with Enter
        // (see List_DataGridView_KeyDown).
        if (List_DataGridView.Rows.Count > 0)
          {
          PluginLogger.LogInfoDetail("Selecting first row");
          List_DataGridView.Rows[0].Selected = true;
          List_DataGridView.Focus();
          }
        }
      catch (Exception ex)
        {
        PluginLogger.LogException(ex);
        }
      }


    /// <summary>
    /// Each item becomes one row whose Tag keeps the object for later selection. Each cell is
    /// filled by reading the matching display member from the item, and ItemAddedToGrid then lets
    /// the derived class adjust the row.
    /// </summary>
    private void PopulateGrid (IEnumerable<Object> items)
      {
      if (items == null)
        return;

      foreach (object item in items)
        {
        int row_index                   = List_DataGridView.Rows.Add();

        List_DataGridView.Rows[row_index].Tag = item;

        foreach (string member in _displayMembers)
          {
          object  value                 = CommonFunctions.GetPropertyValue(item, member, null);
          List_DataGridView[member, row_index].Value = value;
          }

        ItemAddedToGrid(item, List_DataGridView.Rows[row_index]);
        }
      }


    protected virtual void  ItemAddedToGrid (Object item, DataGridViewRow row)
      {
      // This method can be overridden to apply items types to a newly added row.
      }


    protected virtual bool CanSelectItem (Object item)
      {
      // This method can be overridden to return whether the item is allowed to be selected. The OK button will be enabled of 
      // necessary. 'item' should NOT be null.
      return true;
      }


    /// <summary>
    /// Called after setup, after each search and on every selection change.
    /// </summary>
    private void UpdateOKButton ()
      {
      OK_Button.Enabled = (List_DataGridView.SelectedRows.Count == 1  &&  CanSelectItem(List_DataGridView.SelectedRows[0].Tag));
      }


    private void OK_Button_Click (object sender, EventArgs e)
      {
      DialogResult = DialogResult.OK;
      Close();
      }


    private void Cancel_Button_Click (object sender, EventArgs e)
      {
      DialogResult = DialogResult.Cancel;
      Close();
      }


    private void List_DataGridView_SelectionChanged (object sender, EventArgs e)
      {
      UpdateOKButton();
      }


    /// <summary>
    /// KeyChar 13 is Enter, so pressing Enter in the value box runs the same search as the Search
    /// button.
    /// </summary>
    private void SearchValue_TextBox_KeyPress (object sender, KeyPressEventArgs e)
      {
      // Execute search on CR:
      if (e.KeyChar == 13)
        {
        FormCode.SetWaitCursor(this);
        ExecuteSearch();
        FormCode.SetDefaultCursor(this);
        }
      }


    /// <summary>
    /// Initial results passed to ShowForm are shown without running a query. Otherwise the cursor
    /// goes to the search value box.
    /// </summary>
    private void BaseSearch_Form_Shown (object sender, EventArgs e)
      {
      if (_initialSearchResults != null  &&  _initialSearchResults.Count > 0)
        {
        FormCode.SetWaitCursor(this);
        PopulateGrid(_initialSearchResults);
        FormCode.SetDefaultCursor(this);
        }
      else
        SearchValue_TextBox.Focus();
      }


    /// <summary>
    /// Enter accepts the selection under the same rule as UpdateOKButton. SuppressKeyPress keeps
    /// the key from also being handled by the grid.
    /// </summary>
    private void List_DataGridView_KeyDown (object sender, KeyEventArgs e)
      {
      if (e.KeyValue == 13)
        {
        e.SuppressKeyPress = true;

        //
        // On CR, if a selectable row is currently selected then accept it:
        //

        if (List_DataGridView.SelectedRows.Count == 1  &&  CanSelectItem(List_DataGridView.SelectedRows[0].Tag))
          {
          DialogResult = DialogResult.OK;
          Close();
          }
        }
      }


    /// <summary>
    /// This only flags the next search and does not run one itself.
    /// </summary>
    private void Refresh_Button_Click (object sender, EventArgs e)
      {
      _refreshOnNextSearch = true;
      }
    }
  }
