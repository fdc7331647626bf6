using System.Runtime.InteropServices;

namespace GalmeVik.Controls
{
	/// <summary>
	/// Default COM interface of KfiFieldPanel; it adds nothing to IKfiFieldPanel, whose members
	/// come first in the vtable.
	/// </summary>
	[Guid("F023B52B-08A4-4249-80E5-B33AC70778C9")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface KfiFieldPanelInterface : IKfiFieldPanel
	{
	}
}
