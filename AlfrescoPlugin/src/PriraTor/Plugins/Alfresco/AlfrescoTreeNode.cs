using System;
using System.Linq;
using System.Windows.Forms;

using Alfresco.Interfaces;

namespace PriraTor.Plugins.Alfresco
{
    /// <summary>
    /// Used as an entry in an Alfresco 'Tree' - this class keeps a copy of the node info returned from Alfresco Webservices
    /// </summary>
    internal class AlfrescoTreeNode : TreeNode
    {
        private NodeInfo_Class _info;

        /// <summary>
        /// Basic constructor that stores the supplied node info in the root of this node (i.e. 'parent' storage)
        /// It also sets the tree element name property to the node name
        /// </summary>
        /// <param name="node_info"></param>
        internal AlfrescoTreeNode(NodeInfo_Class node_info)
            : base(node_info.Title)
        {
            this._info = node_info;
            this.Text = string.IsNullOrEmpty(_info.Title) ? _info.Name : _info.Title;

            // attempt to identify what kind of 'node' this represents
            if (_info.Type.StartsWith("folder") || _info.Type.StartsWith("site"))
            {
                // folder icon for this type
                this.ImageKey = "folder";
                this.SelectedImageKey = "folder";
            }
            else if (_info.Type == "content")
            {
                // document
                this.ImageKey = "file";
                this.SelectedImageKey = "file";

                // unfortunately the FileExt field is only populated for 3.4 Alfresco, so we have to check this to prevent failures
                if (!string.IsNullOrEmpty(_info.FileExt))
                {
                    switch (_info.FileExt.ToLower())
                    {
                        case ".pdf":
                            this.ImageKey = "pdf";
                            this.SelectedImageKey = "pdf";
                            break;
                        case ".tif":
                            this.ImageKey = "tif";
                            this.SelectedImageKey = "tif";
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        // properties
        /// <summary>
        /// Alfresco Node data 
        /// </summary>
        internal NodeInfo_Class Info
        {
            get { return _info; }
        }

    }
}
