/*
 * Decides which types MVC treats as controllers. ControllerApplicationPart wraps a fixed set of
 * types as an application part. ControllerFeatureProvider goes through every part that provides
 * types and adds each qualifying type to the ControllerFeature. IsController is the filter. It
 * rejects non-classes, abstract classes, open generics and types marked NonController. It then
 * accepts a type only if its name ends in "Controller" or it carries the Controller attribute.
 */
namespace PriraTor.WebServices.Hosting
{
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;
	using Microsoft.AspNetCore.Mvc;
	using Microsoft.AspNetCore.Mvc.ApplicationParts;
	using Microsoft.AspNetCore.Mvc.Controllers;

	internal class ControllerApplicationPart : ApplicationPart, IApplicationPartTypeProvider
	{
		/// <summary>
		/// The sequence is kept as given and is enumerated again each time a feature provider reads
		/// Types.
		/// </summary>
		public ControllerApplicationPart(IEnumerable<TypeInfo> types)
		{
			Types = types;
		}
		
		public override string Name => "Controllers";
		
		public IEnumerable<TypeInfo> Types { get; }
	}

	internal class ControllerFeatureProvider : IApplicationFeatureProvider<ControllerFeature>
	{
		public void PopulateFeature(IEnumerable<ApplicationPart> parts, ControllerFeature feature)
		{
			foreach (var part in parts.OfType<IApplicationPartTypeProvider>()) {
				foreach (var type_info in part.Types) {
					// The Contains check means a type offered by two parts, or listed twice in one
					// part, appears once in the feature.
					if (IsController(type_info) && !feature.Controllers.Contains(type_info)) {
						feature.Controllers.Add(type_info);
					}
				}
			}
		}

		private bool IsController(TypeInfo type_info)
		{
			if (!type_info.IsClass) {
				return false;
			}

			if (type_info.IsAbstract) {
				return false;
			}

			if (type_info.ContainsGenericParameters) {
				return false;
			}

			if (type_info.IsDefined(typeof(NonControllerAttribute))) {
				return false;
			}

			// The name test ignores case, so "HomeCONTROLLER" qualifies. A class with another name
			// qualifies only through the Controller attribute.
			if (	!type_info.Name.EndsWith("Controller", System.StringComparison.OrdinalIgnoreCase)
					&&	!type_info.IsDefined(typeof(ControllerAttribute))) {
				return false;
			}

			return true;
		}
	}
}
