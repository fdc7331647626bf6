/*
 * Read-only list of field items that can also be looked up by name.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.Client.Actions.Upload
{
	public interface IFieldsView<T> : IReadOnlyList<T>
	{
		T this[string name] { get; }

		bool Contains(string name);
    }
}
