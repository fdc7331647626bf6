/*
 * Tree node for one WebDAV item, labelled with its display name and holding the NodeInfo_Class it
 * was built from. Collections get the folder image, and other items get an image key chosen by
 * file extension.
 */
using System.IO;
using System.Windows.Forms;


namespace PriraTor.Plugins.WebDAV
{
    internal class WebdavTreeNode: TreeNode
    {
        private readonly NodeInfo_Class _info;

        internal WebdavTreeNode(NodeInfo_Class node_info): base(node_info.DisplayName)
        {
            _info = node_info;

            if (_info.IsCollection)
            {
                ImageKey = "folder";
                SelectedImageKey = "folder";
            }
            else
            {
                var imageKey = "file";
                var extension = Path.GetExtension(_info.DisplayName);

                // Lower-casing makes the match case-insensitive, so Scan.PDF gets pdf; any other
                // extension, including .tiff or none, keeps file.
                switch (extension.ToLower())
                {
                    case ".pdf":
                        imageKey = "pdf";
                        break;

                    case ".tif":
                        imageKey = "tif";
                        break;
                }

                ImageKey = imageKey;
                SelectedImageKey = imageKey;
            }
        }

        internal NodeInfo_Class Info
        {
            get { return _info; }
        }
    }
}
