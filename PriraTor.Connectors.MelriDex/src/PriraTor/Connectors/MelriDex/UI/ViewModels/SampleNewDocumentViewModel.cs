/*
 * Design-time view model that runs NewDocumentViewModel's constructor with null context, client
 * and window plus a fixed sample file and folder path. It overrides the data-loading hooks with
 * two fixed document type options, a SamplePropertySetViewModel and no property set options.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.MelriDex.Library;
using PriraTor.Connectors.MelriDex.UI.Forms;
using PriraTor.Connectors.MelriDex.UI.Views;
using PriraTor.UI.Wpf.Framework;
using System.Windows;
using DialogResult = System.Windows.Forms.DialogResult;
using System.Windows.Interop;
using MessageBox = System.Windows.MessageBox;
using MessageBoxButton = System.Windows.MessageBoxButton;
using MessageBoxImage = System.Windows.MessageBoxImage;
using Window = System.Windows.Window;

namespace PriraTor.Connectors.MelriDex.UI.ViewModels
{
    public class SampleNewDocumentViewModel : NewDocumentViewModel
    {
        public SampleNewDocumentViewModel()
            : base(null, null, @"C:\Sample.pdf", @"\ezsc Client Library\Scanned Documents", null)
        {
        }

        /** Implement the virtual method to add sample data */
        protected override IEnumerable<DocumentTypeOption> GetDocumentTypeOptions()
        {
            // Each sample option has only a caption, with null as its second argument.
            return new List<DocumentTypeOption>
            {
                new DocumentTypeOption("Generic", null),
                new DocumentTypeOption("Correspondence", null)
            };
        }

        /** Implement the virtual method to add a sample property set */
        protected override PropertySetViewModel GetDocumentTypePropertySet()
        {
            // The design-time property set comes from the sample view model, so no service call is
            // made.
            return new SamplePropertySetViewModel();
        }

        /** Implement the virtual method to add sample data */
        protected override IEnumerable<PropertySetOption> GetPropertySetOptions()
        {
            // Returns null instead of an empty list.
            return null;
        }
    }
}
