/*
 * Builds a simple-search body. SearchRequest holds the select list, an optional scope, a result
 * limit and the top-level operators; SearchOperator nodes nest further operators or
 * SearchCondition leaves through ISearchWhere, forming a tree that WriteXml walks depth first.
 * Only writing is supported, and reading throws.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    /// <summary>
    /// http://dochelp.docushare.com/docushare6/Help/en/developGuide/reference/search/example-search-request.html
    /// </summary>
    [XmlRoot("searchrequest")]
    public class SearchRequest : IXmlSerializable
    {
        public SearchRequest()
        {
            SelectProperties = new List<string>();
            WhereOperators = new List<SearchOperator>();

            // Defaults give a limit of 50 results and no scope; MaxResults of 0 or below leaves
            // out the limit element.
            MaxResults = 50;
            SourceHandleRef = null;
        }
        public List<string> SelectProperties
        {
            get;
            private set;
        }
        public string SourceHandleRef
        {
            get;
            set;
        }
        public int MaxResults
        {
            get;
            set;
        }
        public List<SearchOperator> WhereOperators
        {
            get;
            private set;
        }
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }
        public void ReadXml(XmlReader reader)
        {
            throw new NotSupportedException();
        }
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("simplesearch");
            // The select block is written only when at least one property is named; with none, no
            // select element appears.
            if (SelectProperties.Count > 0)
            {
                writer.WriteStartElement("select");
                writer.WriteStartElement("prop");
                SelectProperties.ForEach(prop =>
                    {
                        // A null value makes each property an empty element, so the search only
                        // names what to return.
                        writer.WriteElementString(prop, null);
                    });
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            // The from/scope block appears only for a non-empty SourceHandleRef, written as href
            // text, so null and empty both mean no scope.
            if (!string.IsNullOrEmpty(SourceHandleRef))
            {
                writer.WriteStartElement("from");
                writer.WriteStartElement("scope");
                writer.WriteElementString("href", SourceHandleRef);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            // MaxResults 50 writes limit/nresults with the text 50; zero or a negative number
            // skips the limit.
            if (MaxResults > 0)
            {
                writer.WriteStartElement("limit");
                writer.WriteElementString("nresults", MaxResults.ToString());
                writer.WriteEndElement();
            }
            // The where element is always written, even with no operators, and each top-level
            // operator writes itself inside it in list order.
            writer.WriteStartElement("where");
            WhereOperators.ForEach((SearchOperator i) =>
            {
                i.WriteXml(writer);
            });
            writer.WriteEndElement();
            // Closes simplesearch; the searchrequest root around it is opened and closed by the
            // serializer.
            writer.WriteEndElement();
        } // end WriteXml
    } // end class SearchRequest

    /// <summary>
    /// A branch of the where tree; Operator is used verbatim as the element name and Children may
    /// mix operators and conditions.
    /// </summary>
    public class SearchOperator : ISearchWhere
    {
        public SearchOperator(string search_operator)
        {
            Operator = search_operator;
            Children = new List<ISearchWhere>();
        }
        public string Operator
        {
            get;
            set;
        }
        public List<ISearchWhere> Children
        {
            get;
            private set;
        }
        /// <summary>
        /// Writes the operator element, then each child in list order, recursing for nested
        /// operators; a child that is neither SearchOperator nor SearchCondition is skipped without
        /// output.
        /// </summary>
        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement(Operator);
            foreach (ISearchWhere serarch_item in Children)
            {
                if (serarch_item is SearchOperator)
                {
                    SearchOperator op = (SearchOperator)serarch_item;
                    op.WriteXml(writer);
                }
                else if (serarch_item is SearchCondition)
                {
                    SearchCondition cond = (SearchCondition)serarch_item;
                    cond.WriteXml(writer);
                }
            }
            writer.WriteEndElement();
        }
    }// end class SearchOperator

    /// <summary>
    /// A leaf of the where tree: Condition names the element, Property the single property tested,
    /// Literal the value it is tested against.
    /// </summary>
    public class SearchCondition : ISearchWhere
    {
        public SearchCondition(string condition, string property, string literal)
        {
            Condition = condition;
            Property = property;
            Literal = literal;
        }

        public string Condition
        {
            get;
            set;
        }
        public string Property
        {
            get;
            set;
        }
        public string Literal
        {
            get;
            set;
        }
        /// <summary>
        /// For condition c, property p and literal v it writes c containing prop/p as an empty
        /// element and literal holding v as CDATA, so markup characters in v need no escaping.
        /// </summary>
        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement(Condition);
            writer.WriteStartElement("prop");
            writer.WriteElementString(Property, null);
            writer.WriteEndElement();
            writer.WriteStartElement("literal");
            writer.WriteCData(Literal);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }
    }
}
