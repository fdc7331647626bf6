/*
 * Lets the user order routes into a cascade chain, choose which routes are included and set each
 * route's document limit, then writes the resulting links back to the route settings. LoadRoutes
 * fills the grid from the user settings, sorted by RouteComparer so the primary route and its
 * cascade chain come first, and stores each Route object in its row's Tag. Moving rows and ticking
 * Include reorder the grid, and UpdateRowNumbers then refreshes the # column that RowComparer
 * depends on. On OK, SaveRoutes links each included row to the row directly below it when that row
 * is also included, then saves the settings; the dialog closes only if saving succeeds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Models;
using PriraTor.Windows.WinForms.Controls;
using PriraTor.Windows.WinForms.Controls.DataGridViews;
using GalmeVik.Common;
using GalmeVik.Routing;
using GalmeVik.Settings;
using StringComparison = System.StringComparison;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
  public partial class RouteCascadeOrder_Form : OIForm
  {
    /// <summary>
    /// Set while LoadRoutes fills the grid so that CellValueChanged does not re-sort rows part-way
    /// through loading.
    /// </summary>
    private bool _isLoading;

    public RouteCascadeOrder_Form()
    {
      InitializeComponent();
    }

    public DialogResult ShowForm( AppContext context, IntPtr owner_handle )
    {
      // LoadRoutes is passed as the loading callback, together with the context and a window that
      // wraps the native owner handle.
      return ShowDialog( context, SimpleNativeWindow.FromHandle(owner_handle), LoadRoutes );
    }

    private bool LoadRoutes()
    {
      var success = false;
      try
      {
        ControlUtil.SuspendDrawing(this);
        // The finally block resets this flag even when loading throws.
        _isLoading = true;

        Routes_DataGridView.Rows.Clear();

        var routes = _context.Settings.UserSettings.Routes.ToList();
        // RouteComparer is created with sort_descending true, which negates its results. The
        // primary route comes first, a route comes before the route it cascades to, and referenced
        // routes come before unreferenced ones. The remaining routes run A to Z by name.
        routes.Sort( new RouteComparer( _context.Settings, true ) );

        foreach( var route in routes )
        {
          var rowIndex = Routes_DataGridView.Rows.Add();
          var gridRow  = Routes_DataGridView.Rows[ rowIndex ];

          // SaveRoutes reads this Route back from the tag and changes it in place.
          gridRow.Tag                                                                 = route;
          gridRow.Cells[ RouteName_Column.Index ].Value                               = route.Name;
          gridRow.Cells[ DocumentLimit_Column.Index ].Value                           = route.CascadedRouteImportDocLimit;
          // A route starts out included if it is the primary route or is referenced by another
          // route.
          gridRow.Cells[ IncludeRoute_Column.Index ].Value = ( RoutingUtil.IsPrimaryRoute( _context.Settings, route ) ||
                                                               RoutingUtil.RouteIsReferenced( UserSettings, route ) );
        }

        // Row numbers must be filled before any RowComparer sort, because that comparer parses
        // them.
        UpdateRowNumbers();
        UpdateArrowButtons();

        success = true;
      }
      catch( Exception ex )
      {
        MireTo.DebugError(ex);
        success = false;
      }
      finally
      {
        ControlUtil.ResumeDrawing(this);
        _isLoading = false;
      }

      return success;
    }

    private bool SaveRoutes()
    {
      var success = false;
      
      try
      {
        MireTo.DebugMessage( "Saving route cascade order", MessageSeverity.InfoNormal );
        
        // Stays empty when the top row is not included, so InitialServiceRoute is then cleared.
        var primaryRoute = "";

        for( var i = 0 ; i < Routes_DataGridView.RowCount ; i++ )
        {
          var row = Routes_DataGridView.Rows[ i ];
          var route = (Route)row.Tag;
          var documentLimit = int.Parse( row.Cells[ DocumentLimit_Column.Index ].Value.ToString() );

          Route cascadeRoute = null;

          // Excluded rows keep cascadeRoute null, which clears their link below. Example: with
          // rows A, B and C, where A and B are included and C is not, the result is A cascades to
          // B, B and C have no link, and A becomes the primary route.
          if( (bool)row.Cells[ IncludeRoute_Column.Index ].Value )
          {
            if( i == 0 )
            {
              // Is the primary route
              primaryRoute = route.Name;
            }

            // Cascades to the next route if it is included
            if( i + 1 < Routes_DataGridView.RowCount && (bool)Routes_DataGridView[ IncludeRoute_Column.Index, i + 1 ].Value )
            {
              cascadeRoute = ( Route ) Routes_DataGridView.Rows[ i + 1 ].Tag;
            }
          }

          // The limit and the link are overwritten on every row, including excluded ones.
          route.CascadedRouteImportDocLimit = documentLimit;
          route.CascadedRouteName = cascadeRoute?.Name;
          route.CascadedRouteUid = cascadeRoute?.Meta.Uid;
        }
        
        _context.Settings.InitialServiceRoute = primaryRoute;
        // The settings are saved once, after all routes have been updated.
        SettingsUtil.SerialiseAndSaveAppSettings( _context );
        success = true;
      }
      catch( Exception ex )
      {
        MireTo.DebugError(ex);
        success = false;
      }

      return success;
    }

    private void UpdateRowNumbers()
    {
      for( var i = 0 ; i < Routes_DataGridView.RowCount ; i++ )
      {
        // The numbers are 1-based strings, which RowComparer parses back with int.Parse.
        Routes_DataGridView[ RouteOrder_Column.Name, i ].Value = ( i + 1 ).ToString();
      }
    }

    private void UpdateArrowButtons()
    {
      var moveUpEnabled = false;
      var moveDownEnabled = false;

      // MultiSelect is off, so at most one row is selected. Up is disabled on the first row and
      // Down on the last row.
      if( Routes_DataGridView.SelectedRows.Count > 0 )
      {
        moveUpEnabled = Routes_DataGridView.SelectedRows[ 0 ].Index > 0;
        moveDownEnabled = Routes_DataGridView.SelectedRows[ 0 ].Index < Routes_DataGridView.RowCount - 1;
      }

      MoveUp_Button.Enabled = moveUpEnabled;
      MoveDown_Button.Enabled = moveDownEnabled;
    }

    private void MoveCurrentRow( int amount )
    {
      if( Routes_DataGridView.SelectedRows.Count > 0 )
      {
        var selectedRow = Routes_DataGridView.SelectedRows[ 0 ];
        
        var newIndex = selectedRow.Index + amount;

        // A move past either end leaves the row where it is, but the row is still reselected.
        if( newIndex > -1 && newIndex < Routes_DataGridView.RowCount )
        {
          Routes_DataGridView.Rows.Remove( selectedRow );
          Routes_DataGridView.Rows.Insert( newIndex, selectedRow );
        }
        
        // Selecting the moved row again keeps it selected, so repeated clicks keep moving the same
        // row.
        Routes_DataGridView.ClearSelection();

        selectedRow.Selected = true;
      }
    }

    #region Event handlers

    private void Routes_DataGridView_CellValueChanged( object sender, DataGridViewCellEventArgs e )
    {
      if( _isLoading )
      {
        return;
      }
      
      // Only edits to the Include column in data rows trigger the re-sort. That sort moves
      // included rows above excluded ones and keeps their current numbered order.
      if( e.RowIndex > -1 && e.ColumnIndex == IncludeRoute_Column.Index )
      {
        var comparer = new RowComparer();
        Routes_DataGridView.Sort( comparer );
        
        // The sort used the old numbers as its tie-break, so they are renumbered to match the new
        // positions.
        UpdateRowNumbers();
      }
    }

    private void Routes_DataGridView_SelectionChanged( object sender, EventArgs e )
    {
      UpdateArrowButtons();
    }

    private void Apply_Button_Click( object sender, EventArgs e )
    {
      if( SaveRoutes() )
      {
        LoadRoutes();
      }
    }

    private void OK_Button_Click( object sender, EventArgs e )
    {
      // The dialog stays open if saving fails.
      if( SaveRoutes() )
      {
        DialogResult = DialogResult.OK;
        Close();
      }
    }

    private void Cancel_Button_Click( object sender, EventArgs e )
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    private void MoveUp_Button_Click( object sender, EventArgs e )
    {
      MoveCurrentRow( -1 );
      // Renumbering here means a later Include sort keeps the position the user moved the row to.
      UpdateRowNumbers();
    }

    private void MoveDown_Button_Click( object sender, EventArgs e )
    {
      MoveCurrentRow( 1 );
      UpdateRowNumbers();
  }

    #endregion

    #region Classes

    /// <summary>
    /// Orders grid rows with included rows first, then by their # value. Example: row 1 excluded,
    /// row 2 included and row 3 included sort to 2, 3, 1.
    /// </summary>
    private class RowComparer : IComparer
    {
      public int Compare( object x, object y )
      {
        var row1 = (DataGridViewRow)x;
        var row2 = (DataGridViewRow)y;
        var row1Selected = (bool)row1.Cells[ "IncludeRoute_Column" ].Value;
        var row2Selected = (bool)row2.Cells[ "IncludeRoute_Column" ].Value;

        var row1Order = int.Parse( (string)row1.Cells[ "RouteOrder_Column" ].Value );
        var row2Order = int.Parse( (string)row2.Cells[ "RouteOrder_Column" ].Value );

        if( row1Selected != row2Selected )
        {
          // sort by selected status first (selected at the top)
          return -( row1Selected.CompareTo( row2Selected ) );
        }

        // then sort by order column
        return row1Order.CompareTo( row2Order );
      }
    }

    /// <summary>
    /// Sorts the routes in order from start of the cascade chain to end of cascade chain
    /// </summary>
    private class RouteComparer : IComparer<Route>
    {
      private readonly PriraTorSettings _settingsFile;
      private readonly bool _sortDescending;

      public RouteComparer( PriraTorSettings settings_file, bool sort_descending )
      {
        _settingsFile = settings_file;
        _sortDescending = sort_descending;
      }

      public int Compare( Route x, Route y )
      {
        // When sort_descending is true, each result of CompareRoutes is negated, which reverses
        // the order it defines.
        if( _sortDescending )
        {
          return -CompareRoutes( x, y );
        }

        return CompareRoutes( x, y );
      }

      private int CompareRoutes( Route x, Route y )
      {
        try
        {
          if( x == y )
          {
            return 0;
          }

          // Sorts the config file primary route first, then cascaded routes second in order of cascade, then
          // the rest of the routes
          if( RoutingUtil.IsPrimaryRoute( _settingsFile, x ) )
          {
            // A positive result ranks x higher. Once the result is negated in the descending sort,
            // x is placed first.
            return 1;
          }
          
          if( RoutingUtil.IsPrimaryRoute( _settingsFile, y ) )
          {
            return -1;
          }

          // If x cascades to y, x ranks higher, so the descending sort places x before y.
          if( RoutingUtil.RouteCascadesTo( _settingsFile.UserSettings, x, y, true ) )
          {
            return 1;
          }
          
          if( RoutingUtil.RouteCascadesTo( _settingsFile.UserSettings, y, x, true ) )
          {
            return -1;
          }

          // Two referenced routes with no cascade link between them compare as equal.
          if( RoutingUtil.RouteIsReferenced( _settingsFile.UserSettings, x )
              && RoutingUtil.RouteIsReferenced( _settingsFile.UserSettings, y ) )
          {
            return 0;
          }

          if( RoutingUtil.RouteIsReferenced( _settingsFile.UserSettings, x )
              && !RoutingUtil.RouteIsReferenced( _settingsFile.UserSettings, y ) )
          {
            return 1;
          }

          if( RoutingUtil.RouteIsReferenced( _settingsFile.UserSettings, y )
              && !RoutingUtil.RouteIsReferenced( _settingsFile.UserSettings, x ) )
          {
            return -1;
          }

          // The name comparison is negated here, so the descending sort lists these routes A to Z,
          // ignoring case.
          return -string.Compare( x.Name, y.Name, StringComparison.CurrentCultureIgnoreCase );
        }
        catch( Exception ex )
        {
          // An exception is logged and the pair is treated as equal instead of failing the sort.
          MireTo.DebugError(ex);
          return 0;
        }
      }
    }
    #endregion
  }
}
