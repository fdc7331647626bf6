/*
 * Converts node descriptors to and from one text form, "name %XxxID% id", and wraps them in
 * Windows Forms tree nodes. GetIdString writes the name, a type token chosen from the node's type,
 * and the id, separated by single spaces. ParseIdString finds that space-padded token, splits on
 * it and maps it back to a type. A bare number is also accepted and takes a caller-supplied type.
 * MitanorTreeNode shows a node's name in a tree view and keeps the node for later lookup.
 */
using System;
using Mitanor.Interfaces;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PriraTor.Plugins.Mitanor
{
    public class NodeHelper_Class
    {
        /// <summary>
        /// Type tokens used by both methods; each keeps the %...ID% shape with letters only, so the
        /// regex in ParseIdString can find it.
        /// </summary>
        private const string CLASSIFICATION_ID_DELIMITIER = "%ClassificationID%";
        private const string CATEGORY_ID_DELIMITIER = "%CategoryID%";
        private const string CONTAINER_ID_DELIMITIER = "%ContainerID%";
        private const string DOCUMENT_ID_DELIMITIER = "%DocumentID%";
        private const string FOLDER_ID_DELIMITIER = "%FolderID%";
        private const string FOLDER_PART_ID_DELIMITIER = "%FolderPartID%";
        private const string KEYWORD_ID_DELIMITIER = "%KeywordID%";

        public static NodeInfo_Class ParseIdString(string input, NodeType_Enum default_type)
        {
            NodeInfo_Class node = null;
            bool matchFound = false;

            // Needs exactly one space on each side of the token, matching the spacing GetIdString
            // writes.
            Regex re = new Regex(" %[a-zA-Z]{1,}ID% ");
            Match match = re.Match(input);
            if (match.Success)
            {
                string delimiter = match.Value;
                // Splitting on the matched text, spaces included, strips the padding; a name
                // containing the same token gives more than two parts and ends in the exception
                // below.
                string[] parts = input.Split(new string[] { delimiter }, StringSplitOptions.None);
                if (parts.Length == 2)
                {
                    string title = parts[0];
                    // Throws FormatException if the text after the token is not a whole number;
                    // surrounding whitespace is accepted.
                    long id = long.Parse(parts[1]);

                    // A well-formed token not listed here leaves node null, and because matchFound
                    // is still set, null is returned instead of an exception.
                    switch (delimiter.Trim())
                    {
                        case CLASSIFICATION_ID_DELIMITIER:
                            node = new NodeInfo_Class(title, id, NodeType_Enum.classification);
                            break;
                        case CATEGORY_ID_DELIMITIER:
                            node = new NodeInfo_Class(title, id, NodeType_Enum.category);
                            break;
                        case CONTAINER_ID_DELIMITIER:
                            node = new NodeInfo_Class(title, id, NodeType_Enum.container);
                            break;
                        case DOCUMENT_ID_DELIMITIER:
                            node = new NodeInfo_Class(title, id, NodeType_Enum.document);
                            break;
                        case FOLDER_ID_DELIMITIER:
                            node = new NodeInfo_Class(title, id, NodeType_Enum.folder);
                            break;
                        case FOLDER_PART_ID_DELIMITIER:
                            node = new NodeInfo_Class(title, id, NodeType_Enum.folder_part);
                            break;
                        case KEYWORD_ID_DELIMITIER:
                            node = new NodeInfo_Class(title, id, NodeType_Enum.keyword);
                            break;
                    }

                    matchFound = true;
                }
            }
            else
            {
                // With no token, the whole trimmed input must be a number; for example " 17 "
                // gives an unnamed node with id 17 and default_type.
                long id = 0;
                if (long.TryParse(input.Trim(), out id))
                {
                    node = new NodeInfo_Class("", id, default_type);
                    matchFound = true;
                }
            }

            if (!matchFound)
                throw new Exception("Unable to parse NodeID string!");

            return node;
        }
            

        public static string GetIdString(NodeInfo_Class node)
        {
            string text = "";
            string sDelimiter = "";
            switch (node.Type)
            {
                case NodeType_Enum.classification:
                    sDelimiter = CLASSIFICATION_ID_DELIMITIER;
                    break;
                case NodeType_Enum.category:
                    sDelimiter = CATEGORY_ID_DELIMITIER;
                    break;
                case NodeType_Enum.container:
                    sDelimiter = CONTAINER_ID_DELIMITIER;
                    break;
                case NodeType_Enum.document:
                    sDelimiter = DOCUMENT_ID_DELIMITIER;
                    break;
                case NodeType_Enum.folder:
                    sDelimiter = FOLDER_ID_DELIMITIER;
                    break;
                case NodeType_Enum.folder_part:
                    sDelimiter = FOLDER_PART_ID_DELIMITIER;
                    break;
                case NodeType_Enum.keyword:
                    sDelimiter = KEYWORD_ID_DELIMITIER;
                    break;
            }

            // Example: name "Reports", type folder, id 42 gives "Reports %FolderID% 42", which
            // ParseIdString turns back into the same three values.
            text = string.Format("{0} {1} {2}", node.Name, sDelimiter, node.Id);

            return text;
        }
    }

    internal class MitanorTreeNode : TreeNode
    {
        private NodeInfo_Class _mitanorNode;

        internal MitanorTreeNode(NodeInfo_Class node)
        {
            _mitanorNode = node;
            // The displayed text is taken from the name only here, at construction.
            this.Text = _mitanorNode.Name;
        }

        internal NodeInfo_Class MitanorNode
        {
            get { return _mitanorNode; }
        }
    }
}
