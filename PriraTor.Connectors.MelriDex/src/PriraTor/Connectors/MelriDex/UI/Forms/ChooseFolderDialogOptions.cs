using System.Collections.Generic;

namespace PriraTor.Connectors.MelriDex.UI.Forms
{
    /// <summary>
    /// What ChooseFolder_Form lets the user pick and from where.
    /// </summary>
    internal class ChooseFolderDialogOptions
    {
        public bool CanSelectDocument { get; set; }
        public bool CanSelectFolder { get; set; }
        /// <summary>Extensions with the dot (".pdf"); null shows every document.</summary>
        public IEnumerable<string> FilterFileTypes { get; set; }
        public string RootFolderPath { get; set; }
        public bool ForAssociations { get; set; }
        public bool OnlyShowBrowseTab { get; set; }
    }
}
