using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.UI.Shared.Common
{
    /// <summary>
    /// A kind of object a browse window shows (e.g. "Folder", "Document"). Each definition is its
    /// own identity: two definitions with the same description are still different kinds.
    /// </summary>
    public class BrowseObjectDefinition
    {
        public BrowseObjectDefinition(string description)
        {
            Description = description;
        }

        public string Description { get; }

        /// <summary>
        /// The description, which the browse window shows and connectors use as an id.
        /// </summary>
        public string Id => Description;

        public override string ToString()
        {
            return Description;
        }
    }

    /// <summary>
    /// A set of object kinds, e.g. the kinds the user may select or a search's scope.
    /// </summary>
    public class BrowseObjectDefinitions : HashSet<BrowseObjectDefinition>
    {
        public BrowseObjectDefinitions(params BrowseObjectDefinition[] definitions)
            : base(definitions ?? new BrowseObjectDefinition[0])
        {
        }

        /// <summary>
        /// True when item is one of the kinds held (a viewer item's Tag holds its kind).
        /// </summary>
        public bool Contains(object item)
        {
            return item is BrowseObjectDefinition definition && base.Contains(definition);
        }
    }
}
