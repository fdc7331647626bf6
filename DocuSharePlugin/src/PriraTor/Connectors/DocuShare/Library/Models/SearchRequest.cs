/*
 * Builds a simplesearch query body for XmlSerializer; only writing is supported. SearchRequest
 * emits optional select, from and limit sections, then always a where section. SearchOperator and
 * SearchCondition form a tree that is written depth-first inside where. Each operator becomes an
 * element named by its Operator string that encloses its children. Each condition becomes an
 * element named by Condition that holds the property and a CDATA literal. Operator, condition and
 * property names are used directly as element names, so they must be valid XML names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    [XmlRoot("searchrequest")]
    public class SearchRequest : IXmlSerializable
    {
        public string SourceHandleRef { get; set; }
        public List<string> SelectProperties { get; set; } = new List<string>();
        /// <summary>
        /// Defaults to 50; zero or a negative value leaves out the limit section entirely.
        /// </summary>
        public int MaxResults { get; set; } = 50;
        public List<SearchOperator> WhereOperators { get; set; } = new List<SearchOperator>();

        public XmlSchema GetSchema()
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

            // Written only when at least one property is named. Each property becomes an empty
            // element, so ["title","author"] gives <prop><title/><author/></prop>.
            if (SelectProperties.Count > 0)
            {
                writer.WriteStartElement("select");
                writer.WriteStartElement("prop");

                SelectProperties.ForEach((string prop) =>
                {
                    writer.WriteElementString(prop, null);
                });

                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            // Null or "" leaves out the from/scope section, so the search runs without a scope.
            if (!string.IsNullOrEmpty(SourceHandleRef))
            {
                writer.WriteStartElement("from");
                writer.WriteStartElement("scope");
                writer.WriteElementString("href", SourceHandleRef);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            if (MaxResults > 0)
            {
                writer.WriteStartElement("limit");
                writer.WriteElementString("nresults", MaxResults.ToString());
                writer.WriteEndElement();
            }

            // Always written, so an empty WhereOperators list still yields an empty where element.
            writer.WriteStartElement("where");

            WhereOperators.ForEach((SearchOperator i) =>
            {
                i.WriteXml(writer);
            });

            writer.WriteEndElement();

            writer.WriteEndElement();
        }
    }

    public class SearchOperator : ISearchWhere
    {
        /// <summary>
        /// Children starts empty; callers nest operators or conditions by adding to it.
        /// </summary>
        public SearchOperator(string search_operator)
        {
            this.Operator = search_operator;
            Children = new List<ISearchWhere>();
        }

        public string Operator { get; set; }
        public List<ISearchWhere> Children { get; private set; }

        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement(Operator);

            foreach (ISearchWhere childNode in Children)
            {
                // Children of any other ISearchWhere type are skipped without output.
                if (childNode is SearchOperator)
                {
                    (childNode as SearchOperator).WriteXml(writer);
                }
                else if (childNode is SearchCondition)
                {
                    (childNode as SearchCondition).WriteXml(writer);
                }
            }

            writer.WriteEndElement();
        }
    }

    public class SearchCondition : ISearchWhere
    {
        /// <summary>
        /// Condition and Property become element names; Literal is written as CDATA.
        /// </summary>
        public SearchCondition(string condition, string property, string literal)
        {
            Condition = condition;
            Property = property;
            Literal = literal;
        }

        public string Condition { get; set; }
        public string Property { get; set; }
        public string Literal { get; set; }

        internal void WriteXml(XmlWriter writer)
        {
            // SearchCondition("equals","title","Report") writes
            // <equals><prop><title/></prop><literal><![CDATA[Report]]></literal></equals>.
            writer.WriteStartElement(Condition);

            writer.WriteStartElement("prop");
            writer.WriteElementString(Property, null);
            writer.WriteEndElement();

            writer.WriteStartElement("literal");
            // CDATA keeps characters such as & and < in the literal unescaped.
            writer.WriteCData(this.Literal);
            writer.WriteEndElement();

            writer.WriteEndElement();
        }
    }
}
