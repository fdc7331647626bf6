/*
 * Wraps an iManage Work document or document shortcut as a browse-list entry tagged as a document.
 * Initialise takes the Id and Name from whichever of the two types was passed in. Only real
 * documents get a Properties table holding size, author and class.
 */
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.Connectors.Sdk.UI.Shared.Common;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.iManageWork.Library.Models;
using System.Collections.Generic;

namespace PriraTor.Connectors.iManageWork.UI
{
    public class iManageViewerItemDocument : ViewerItem
    {
        public iManageViewerItemDocument(Document document) : base(document)
        {
        }

        public iManageViewerItemDocument(DocumentShortcut document_shortcut) : base(document_shortcut)
        {
        }

        public override void Initialise()
        {
            var obj = BaseObject;

            switch (obj)
            {
                case Document document:
                    Id = document.Id;
                    Name = document.Name;
                    // Size is read with .Value, so a document whose Size is unset throws
                    // InvalidOperationException here.
                    Properties = new Dictionary<string, object>
                    {
                        {"Size", CommonFunctions.FormatFileSize(document.Size.Value) },
                        {"Author", document.Author },
                        {"Class", document.Class }
                    };
                    break;

                // A shortcut takes its Id from its target but keeps its own Name, and it gets no
                // Properties; a shortcut with no Target ends up with a null Id.
                case DocumentShortcut doc_shortcut:
                    Id = doc_shortcut.Target?.Id;
                    Name = doc_shortcut.Name;
                    break;
            }

            Tag = BrowseTypes.DOCUMENT;
        }
    }
}
