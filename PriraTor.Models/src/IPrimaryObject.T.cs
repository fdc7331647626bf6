namespace PriraTor.Models
{
	/// <summary>
	/// A primary object that can deep-clone itself into its own type (written from its users:
	/// PrimaryCollection, IPrimaryObjectExtensions.CloneAsNew and the models that implement it).
	/// </summary>
	public interface IPrimaryObject<T> : IPrimaryObject, IDeepCloneable<T>
	{
	}
}
