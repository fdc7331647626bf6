/*
 * Abstract base that lets a schema field's Attributes list hold its three attribute kinds.
 */
namespace AconexPlugin.Aconex.Schema
{
	public abstract class AttributeBase
	{
		protected AttributeBase() { }
	}
}
