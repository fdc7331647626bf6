using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Media;
using PriraTor.Connectors.Sdk.UI.Shared.Common;

namespace PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels
{
    /// <summary>
    /// Whether a viewer item can be opened to show children: a container, or a root container (the
    /// top of a tree, offered as a root by a multi-root mediator).
    /// </summary>
    public enum ContainerTypes
    {
        None = 0,
        Container = 1,
        RootContainer = 2,
        FOLDER = Container,
        OTHER = RootContainer
    }

    /// <summary>
    /// One entry shown in a browse window: a connector object (BaseObject) with its id, name,
    /// kind (Tag), extra columns (Properties) and whether it may be selected or opened.
    /// </summary>
    public interface IViewerItem
    {
        object BaseObject { get; }
        object DataSource { get; }
        string Id { get; set; }
        string Name { get; set; }
        object Tag { get; set; }
        ContainerTypes ContainerType { get; set; }
        bool CanSelect { get; set; }
        Dictionary<string, object> Properties { get; set; }
        ImageSource Icon { get; set; }
    }

    /// <summary>
    /// Base of a connector's viewer items; Initialise fills the item from BaseObject and runs once
    /// when the item is made.
    /// </summary>
    public abstract class ViewerItem : IViewerItem
    {
        protected ViewerItem(object base_object)
        {
            BaseObject = base_object;
            CanSelect = true;
            Properties = new Dictionary<string, object>();
            Initialise();
        }

        public object BaseObject { get; }
        public object DataSource => BaseObject;
        public string Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public ContainerTypes ContainerType { get; set; }
        public bool CanSelect { get; set; }
        public Dictionary<string, object> Properties { get; set; }
        public ImageSource Icon { get; set; }

        public abstract void Initialise();

        public override string ToString()
        {
            return Name ?? "";
        }
    }

    /// <summary>
    /// Where a search runs: the kind of object the user is in (Context) and its id.
    /// </summary>
    public class SearchContext
    {
        public SearchContext(BrowseObjectDefinition context, string context_id)
        {
            Context = context;
            ContextId = context_id;
        }

        public BrowseObjectDefinition Context { get; }
        public string ContextId { get; }
    }

    /// <summary>
    /// A search the user started: the text, the kinds to find and the containers it runs in,
    /// keyed by their kind.
    /// </summary>
    public class BrowseSearch
    {
        public string SearchTerm { get; set; }
        public BrowseObjectDefinitions Scope { get; set; } = new BrowseObjectDefinitions();
        public Dictionary<BrowseObjectDefinition, SearchContext> SearchContexts { get; } = new Dictionary<BrowseObjectDefinition, SearchContext>();
    }

    /// <summary>
    /// The viewer item a search mediator receives for a search; BaseObject is the search.
    /// </summary>
    public class ViewerItemSearch : ViewerItem
    {
        public ViewerItemSearch(BrowseSearch search)
            : base(search)
        {
        }

        public new BrowseSearch BaseObject => (BrowseSearch)base.BaseObject;

        public override void Initialise()
        {
            var search = (BrowseSearch)base.BaseObject;
            Id = search.SearchTerm;
            Name = $"Search results for '{search.SearchTerm}'";
            ContainerType = ContainerTypes.Container;
            CanSelect = false;
        }
    }

    /// <summary>
    /// A context menu entry of the browse window.
    /// </summary>
    public class ViewerContextMenuViewModel
    {
        public string Name { get; set; }
        public ICommand ItemCommand { get; set; }
    }
}
