/*
 * Interfaces for a view of VirtualItem entries: the collection adds, finds by control, indexes and
 * clears; the parent exposes its Controls and scrolling; the view adds visibility and layout
 * suspension.
 */
using System.Windows.Forms;

namespace GalmeVik.Controls
{
	public interface IVirtualItemCollection
	{
		void Add(VirtualItem item);

		VirtualItem Find(Control control);

		void Clear();

		VirtualItem this[int item_index] { get; }

		int Count { get; }
	}

	public interface IVirtualItemParent
	{
		Control.ControlCollection Controls { get; }

		void ScrollToItem(VirtualItem item);

		void PerformLayout();
	}

	public interface IVirtualView : IVirtualItemParent
	{
		bool Visible { get; set; }

		IVirtualItemCollection Items { get; }

		void Clear();

		void EnsureItemInView(VirtualItem item, bool fully_in_view);

		void SuspendLayout();
		void ResumeLayout();
		void ResumeLayout(bool preform_layout);
	}
}
