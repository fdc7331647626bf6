/*
 * Design-time field built with the protected parameterless constructor: a required combo with two
 * items and "Option 2" selected, so IsValid returns true for it.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace PriraTor.Connectors.MelriDex.UI.ViewModels
{
    public class SamplePropertySetFieldViewModel : PropertySetFieldViewModel
    {
        public SamplePropertySetFieldViewModel()
        {
            Name = "Combo Field";
            EditorType = EditorTypes.Combo;
            IsRequired = true;
            ListItems = new List<string>(new[] {"Option 1", "Option 2"});
            Value = "Option 2";
        }
    }
}
