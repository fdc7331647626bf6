using System.Windows.Forms;
using PriraTor.Connectors.DocuShare.Library;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.DocuShare.UI.Controls
{
	/// <summary>
	/// A specialised TreeNode that links to a DocuShare item
	/// </summary>
	internal class DSTreeNode : TreeNode
	{
		/// <summary>
		/// Collections use the "folder" image. Other items use an icon keyed by the extension of
		/// their MIME type, or "file" when none is found. tree_view must have an ImageList.
		/// </summary>
		internal DSTreeNode(DSItemInfo node, TreeView tree_view)
			: base(node.Title)
		{
			// save reference to underlying node
			NodeInfo = node;

			// set the icon for the node
			if (node.IsCollection)
			{
				ImageKey = "folder";
				SelectedImageKey = "folder";
			}
			else
			{
				// try to find an icon for the file type
				string ext = MimeUtil.GetExtensionFromMimeType(node.MimeType);

				// default to a generic image
				string icon_key = "file";
				if (!string.IsNullOrEmpty(ext))
				{
					// try to add the icon to the imagelist
					if (!tree_view.ImageList.Images.ContainsKey(ext))
					{
						System.Drawing.Icon file_icon = PriraTor.Connectors.Sdk.Common.FormUtil.GetSystemIcon(ext, false);
						if (file_icon != null)
						{
							tree_view.ImageList.Images.Add(ext, file_icon);
						}
					}

					// use the icon if found
					if (tree_view.ImageList.Images.ContainsKey(ext))
					{
						icon_key = ext;
					}
				}

				ImageKey = icon_key;
				SelectedImageKey = icon_key;
			}
		}

		/// <summary>
		/// The underlying DocuShare node this represents
		/// </summary>
		internal DSItemInfo NodeInfo { get; private set; }
	}
}
