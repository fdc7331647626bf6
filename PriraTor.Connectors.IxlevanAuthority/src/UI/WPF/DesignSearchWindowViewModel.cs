/*
 * Supplies placeholder search fields, search operators and result columns so the search window has
 * something to render in a designer. Nothing here queries data; the values are static sample text.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using PriraTor.Connectors.IxlevanAuthority.UI.WPF.ViewModels;

namespace PriraTor.Connectors.IxlevanAuthority.UI.WPF
{
    internal class DesignSearchWindowViewModel : SearchWindowViewModel
    {
        public DesignSearchWindowViewModel()
        {
            //Populate the search fields and operators
            this.SearchFields = new List<SearchField>() { new SearchField("Test 1", "Test 1 Caption",  FieldDataTypes.String), new SearchField("Test 2", "Test 2 Caption", FieldDataTypes.Integer) };
            // These three string operators are listed directly rather than generated by the
            // presenter, so they are shown even while the Integer field is selected.
            this.SearchOperators = new List<SearchOperator>() { new SearchOperator("Contains", "Contains",  SearchOperatorTypes.Contains), new SearchOperator("Ends With", "Ends With", SearchOperatorTypes.EndsWith), new SearchOperator("Starts With", "Starts With", SearchOperatorTypes.StartsWith) };

            //Create columns to display
            this.DisplayMembers = new ObservableCollection<DisplayMember>() { new DisplayMember("Test Col 1", "Test Col 1"), new DisplayMember("Test Col 2", "Test Col 2") };
        }
    }
}
