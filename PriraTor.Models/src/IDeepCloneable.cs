/*
 * Interface with a single parameterless method that returns its type argument T.
 */
namespace PriraTor.Models
{
	public interface IDeepCloneable<T>
	{
		T DeepClone();
	}
}
