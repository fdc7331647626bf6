// Stands in for the managed-metadata half of the SharePoint client object model
// (Microsoft.SharePoint.Client.Taxonomy): the taxonomy session, term stores, term sets, terms and labels, and
// the taxonomy field that sets term values on list items, over the same site queries as the rest of the model.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.SharePoint.Client.Taxonomy
{
    public enum StringMatchOption { StartsWith = 0, ExactMatch = 1 }

    public class TaxonomySession : ClientObject
    {
        internal TaxonomySession(ClientRuntimeContext context, string path) : base(context, path) { }

        public static TaxonomySession GetTaxonomySession(ClientRuntimeContext context)
        {
            return Create<TaxonomySession>(context, "Taxonomy");
        }

        public TermStoreCollection TermStores { get { return Child<TermStoreCollection>("TermStores"); } }
        public TermStore GetDefaultSiteCollectionTermStore() { return Segment<TermStore>("GetDefaultSiteCollectionTermStore"); }
    }

    public class TermStore : ClientObject
    {
        internal TermStore(ClientRuntimeContext context, string path) : base(context, path) { }
        public Guid Id { get { return GetGuid("Id"); } }
        public string Name { get { return Get("Name"); } }
        public TermSet GetTermSet(Guid termSetId) { return Segment<TermSet>("GetTermSet", termSetId); }
        public Term GetTerm(Guid termId) { return Segment<Term>("GetTerm", termId); }
    }

    public class TermStoreCollection : ClientObjectCollection<TermStore>
    {
        internal TermStoreCollection(ClientRuntimeContext context, string path) : base(context, path) { }
        public TermStore GetById(Guid id) { return Segment<TermStore>("GetById", id); }
        public TermStore GetByName(string name) { return Segment<TermStore>("GetByName", name); }
    }

    public class TermSet : ClientObject
    {
        internal TermSet(ClientRuntimeContext context, string path) : base(context, path) { }
        public Guid Id { get { return GetGuid("Id"); } }
        public string Name { get { return Get("Name"); } }
        public TermCollection Terms { get { return Child<TermCollection>("Terms"); } }
        public Term GetTerm(Guid termId) { return Segment<Term>("GetTerm", termId); }
        public TermCollection GetAllTerms() { return Segment<TermCollection>("GetAllTerms"); }

        public TermCollection GetTerms(LabelMatchInformation labelMatchInformation)
        {
            // Lcid is never sent, so lookups here ignore the language, whereas the real
            // LabelMatchInformation passes its Lcid to the server with the other match settings.
            return Segment<TermCollection>("GetTerms", labelMatchInformation.TermLabel ?? "", labelMatchInformation.DefaultLabelOnly,
                (int)labelMatchInformation.StringMatchOption, labelMatchInformation.ResultCollectionSize, labelMatchInformation.TrimUnavailable);
        }
    }

    public class Term : ClientObject
    {
        internal Term(ClientRuntimeContext context, string path) : base(context, path) { }
        public Guid Id { get { return GetGuid("Id"); } }
        public string Name { get { return Get("Name"); } }
        public string PathOfTerm { get { return Get("PathOfTerm"); } }
        public bool IsDeprecated { get { return GetBool("IsDeprecated"); } }
        public bool IsAvailableForTagging { get { return GetBool("IsAvailableForTagging"); } }
        public LabelCollection Labels { get { return Child<LabelCollection>("Labels"); } }
        public TermCollection Terms { get { return Child<TermCollection>("Terms"); } }
    }

    public class TermCollection : ClientObjectCollection<Term>
    {
        internal TermCollection(ClientRuntimeContext context, string path) : base(context, path) { }
        public Term GetById(Guid id) { return Segment<Term>("GetById", id); }
    }

    public class Label : ClientObject
    {
        internal Label(ClientRuntimeContext context, string path) : base(context, path) { }
        public string Value { get { return Get("Value"); } }
        public bool IsDefaultForLanguage { get { return GetBool("IsDefaultForLanguage"); } }
        public int Language { get { return GetInt("Language"); } }
    }

    public class LabelCollection : ClientObjectCollection<Label>
    {
        internal LabelCollection(ClientRuntimeContext context, string path) : base(context, path) { }
    }

    public class LabelMatchInformation
    {
        public LabelMatchInformation(ClientRuntimeContext context) { }
        public string TermLabel { get; set; }
        public bool DefaultLabelOnly { get; set; }
        public StringMatchOption StringMatchOption { get; set; }
        public int ResultCollectionSize { get; set; }
        public bool TrimUnavailable { get; set; }
        public int Lcid { get; set; }
    }

    public class TaxonomyField : Field
    {
        internal TaxonomyField(ClientRuntimeContext context, string path) : base(context, path) { }

        public Guid SspId { get { return GetGuid("SspId"); } }
        public Guid TermSetId { get { return GetGuid("TermSetId"); } }
        public bool AllowMultipleValues { get { return GetBool("AllowMultipleValues"); } }

        public void SetFieldValueByTerm(ListItem item, Term term, int lcid)
        {
            Context.Call(this, "SetFieldValueByTerm", item, term, lcid);
        }

        /// <summary>
        /// Takes any sequence of terms, while the real TaxonomyField.SetFieldValueByCollection
        /// takes a TermCollection, so terms from different collections can be mixed here.
        /// </summary>
        public void SetFieldValueByCollection(ListItem item, IEnumerable<Term> terms, int lcid)
        {
            Context.Call(this, "SetFieldValueByCollection", item, terms.Cast<ClientObject>().ToList(), lcid);
        }
    }
}
