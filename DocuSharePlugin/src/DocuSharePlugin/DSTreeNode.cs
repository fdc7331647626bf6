/*
 * Wraps a DocuShare item as a tree-view node labelled with its title: collections get the "folder"
 * image, other items get an icon keyed by the file extension derived from their MIME type. The
 * icon is cached in the tree's shared image list, and the node falls back to the "file" key when
 * no icon is available.
 */
using System.Windows.Forms;
using PriraTor.PluginUtils.Common;
using PriraTor.Connectors.Sdk.Common;

namespace DocuSharePlugin
{
    internal class DSTreeNode : TreeNode
    {
        internal DSTreeNode(DocuShare.DSItemInfo node, TreeView tree_view)
            : base(node.Title)
        {
            NodeInfo = node;

            // For non-collections the tree must have a non-null ImageList, because it is read
            // below.
            if (node.IsCollection)
            {
                ImageKey = "folder";
                SelectedImageKey = "folder";
            }
            else
            {
                var image_ext = MimeUtil.GetExtensionFromMimeType(node.MimeType);
                var image_key = "file";
                if (!string.IsNullOrEmpty(image_ext))
                {
                    // Each extension's icon is added to the shared image list only once, so later
                    // nodes of the same type reuse the existing key.
                    if (!tree_view.ImageList.Images.ContainsKey(image_ext))
                    {
                        var icon = FormCode.GetSystemIcon(image_ext, false);
                        if (icon != null)
                        {
                            tree_view.ImageList.Images.Add(image_ext, icon);
                        }
                    }
                    // This is checked again because the icon lookup can return null; in that case
                    // the key is never added and the node keeps "file".
                    if (tree_view.ImageList.Images.ContainsKey(image_ext))
                    {
                        image_key = image_ext;
                    }
                }
                ImageKey = image_key;
                SelectedImageKey = image_key;
            }
        }
        internal DocuShare.DSItemInfo NodeInfo { get; private set; }
    }
}
