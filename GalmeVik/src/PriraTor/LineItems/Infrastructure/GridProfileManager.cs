using System.Collections.Generic;
using PriraTor.LineItems.Remoting;
using PriraTor.Models;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.LineItems.Infrastructure
{
    /// <summary>
    /// The grid profile of one KFI field: its input documents (table layouts to recognise) and
    /// output documents, kept in the field's own settings. AuthorityServerGridProfileManager
    /// replaces both lists with proxies that also keep them on the Authority Server.
    /// </summary>
    public class GridProfileManager
    {
        public AppContext Context { get; }

        public Kfi Kfi { get; }

        public KfiField Field { get; }

        public GridInputDocuments InputDocuments { get; protected set; }

        public GridOutputDocuments OutputDocuments { get; protected set; }

        public GridProfileManager(AppContext context, Kfi kfi, KfiField field)
        {
            Context = context;
            Kfi = kfi;
            Field = field;

            if (field.GridInputDocuments == null) field.GridInputDocuments = new List<GridInputDocument>();
            if (field.GridOutputDocuments == null) field.GridOutputDocuments = new List<GridOutputDocument>();

            InitCollections(field.GridInputDocuments, field.GridOutputDocuments);
        }

        /// <summary>
        /// Local profiles work straight on the field's lists.
        /// </summary>
        protected virtual void InitCollections(List<GridInputDocument> input_documents, List<GridOutputDocument> output_documents)
        {
            InputDocuments = new GridInputDocuments(this, input_documents);
            OutputDocuments = new GridOutputDocuments(this, output_documents);
        }

        /// <summary>
        /// A field linked to an Authority Server grid profile gets the server manager; any other
        /// field keeps its grid profile locally.
        /// </summary>
        public static GridProfileManager Create(AppContext context, Kfi kfi, KfiField field, bool show_warnings)
        {
            if (field.UseAuthorityServerGridProfile && !string.IsNullOrEmpty(field.GridProfileUid))
            {
                return new AuthorityServerGridProfileManager(context, kfi, field, show_warnings);
            }

            return new GridProfileManager(context, kfi, field);
        }
    }

    /// <summary>
    /// A grid profile's documents held in a list; subclasses may keep them elsewhere as well.
    /// </summary>
    public abstract class GridProfileDocumentList<TDocument> : GridProfileDocuments<TDocument> where TDocument : class
    {
        protected List<TDocument> InternalCollection { get; }

        protected GridProfileDocumentList(GridProfileManager grid_profile, List<TDocument> collection, GetNameDelegate get_name, GetUidDelegate get_uid)
            : base(grid_profile, get_name, get_uid)
        {
            InternalCollection = collection ?? new List<TDocument>();
        }

        protected override IEnumerable<TDocument> GetInternalList()
        {
            return InternalCollection;
        }

        protected abstract TDocument CreateDocument();

        /// <summary>
        /// Adds a new document with a fresh uid to the list.
        /// </summary>
        public override bool AddNew(out TDocument document)
        {
            document = CreateDocument();
            InternalCollection.Add(document);
            return true;
        }

        public override bool Delete(TDocument document)
        {
            return InternalCollection.Remove(document);
        }

        /// <summary>
        /// The document a link names: by uid, or by name when no uid matches.
        /// </summary>
        internal TDocument FindItem(GridDocumentLink link)
        {
            if (link == null) return null;

            TDocument document = null;
            if (!string.IsNullOrEmpty(link.Uid) && ContainsUid(link.Uid))
            {
                document = ItemByUid(link.Uid);
            }

            return document ?? ItemOrNullByName(link.Name);
        }
    }

    public class GridInputDocuments : GridProfileDocumentList<GridInputDocument>
    {
        public GridInputDocuments(GridProfileManager grid_profile, List<GridInputDocument> collection)
            : base(grid_profile, collection, document => document.Name, document => document.Uid)
        {
        }

        protected override GridInputDocument CreateDocument()
        {
            return GridInputDocument.Default();
        }
    }

    public class GridOutputDocuments : GridProfileDocumentList<GridOutputDocument>
    {
        public GridOutputDocuments(GridProfileManager grid_profile, List<GridOutputDocument> collection)
            : base(grid_profile, collection, document => document.Name, document => document.Uid)
        {
        }

        protected override GridOutputDocument CreateDocument()
        {
            return GridOutputDocument.Default();
        }
    }
}
