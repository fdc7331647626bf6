using System.Windows.Forms;

namespace PriraTor.Plugins.VelviNixECM.Controls
{
    /// <summary>
    /// A TreeView that can keep a double-click from expanding or collapsing the node, so the
    /// double-click can pick the node instead.
    /// </summary>
    public class CustomTreeView : TreeView
    {
        private bool _doubleClicked;

        public bool AutoExpandNodeOnDoubleClick { get; set; } = true;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            _doubleClicked = e.Clicks > 1;
            base.OnMouseDown(e);
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            if (_doubleClicked && !AutoExpandNodeOnDoubleClick && e.Action == TreeViewAction.Expand)
                e.Cancel = true;
            _doubleClicked = false;
            base.OnBeforeExpand(e);
        }

        protected override void OnBeforeCollapse(TreeViewCancelEventArgs e)
        {
            if (_doubleClicked && !AutoExpandNodeOnDoubleClick && e.Action == TreeViewAction.Collapse)
                e.Cancel = true;
            _doubleClicked = false;
            base.OnBeforeCollapse(e);
        }
    }
}
