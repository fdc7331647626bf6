/*
 * Describes an action by id, name, description and type, and creates instances of it as a
 * requested IActionProvider type.
 */
using System;
using PriraTor.Connectors.Sdk.Service;

namespace PriraTor.IntegrationServices.Connectors
{
	public interface IActionDescriptor
	{
		string Id { get; }

		string Name { get; }

		string Description { get; }

		Type Type { get; }

		T CreateInstance<T>() where T : class, IActionProvider;
	}
}
