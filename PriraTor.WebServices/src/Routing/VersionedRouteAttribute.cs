using System.Linq;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ActionConstraints;

namespace PriraTor.WebServices.Routing
{
	/// <summary>
	/// API Versioning constraint implementation.
	/// </summary>
	public class VersionConstraint : IActionConstraint
	{
		/// <summary>
		/// Defining constructor.
		/// </summary>
		public VersionConstraint(string version_header_key, int allowed_version, int default_version)
		{
			VersionHeaderKey = version_header_key;
			AllowedVersion = allowed_version;
			DefaultVersion = default_version;
		}

		/// <summary>
		/// HTTP header key holding the requested API version number.
		/// </summary>
		public string VersionHeaderKey { get; }
		
		/// <summary>
		/// API version used when the request carries no valid version number.
		/// </summary>
		public int DefaultVersion { get; }
		
		/// <summary>
		/// API version number accepted by this constraint.
		/// </summary>
		public int AllowedVersion { get; }
		
		/// <inheritdoc />
		public int Order { get; set; }
		
		/// <inheritdoc />
		public bool Accept(ActionConstraintContext context)
		{
			// If the header is missing, empty or not an integer, the request is treated as asking
			// for DefaultVersion.
			if (!TryGetVersion(context.RouteContext.HttpContext.Request, out int version)) {
				version = DefaultVersion;
			}

			bool accepted = version == AllowedVersion;
			return accepted;
		}
		
		private bool TryGetVersion(HttpRequest request, out int version)
		{
			if (		request.Headers.TryGetValue(VersionHeaderKey, out var values)
					&&	values.Any()
					&&	int.TryParse(values.First(), out version)) {
				return true;
			}
			
			version = 0;
			return false;
		}
	}

	/// <summary>
	/// API Versioning route attribute.
	/// </summary>
	public abstract class VersionedRoute : RouteAttribute, IActionConstraintFactory
	{
		/// <summary>
		/// One constraint is built per attribute and shared, which IsReusable allows because it
		/// holds no per-request state.
		/// </summary>
		private readonly IActionConstraint _constraint;

		/// <summary>
		/// Defining constructor.
		/// </summary>
		public VersionedRoute(string template, int version) : base(template)
		{
			Version = version;
			// This calls the abstract VersionHeaderKey and DefaultVersion from the base
			// constructor, before any derived constructor runs. Overrides must therefore return
			// constants and must not depend on derived fields.
			_constraint = new VersionConstraint(VersionHeaderKey, Version, DefaultVersion);
		}
		
		/// <summary>
		/// HTTP header key to use when storing API version number in HTTP requests.
		/// </summary>
		public abstract string VersionHeaderKey { get; }
		
		/// <summary>
		/// Default API version to use when version number is not supplied in HTTP header sent with request, or version
		/// in request is invalid.
		/// </summary>
		public abstract int DefaultVersion { get; }
		
		/// <summary>
		/// API version number to allow when requests are made on targeted controller/action.
		/// </summary>
		public int Version { get; }
		
		/// <inheritdoc />
		public bool IsReusable => true;
		
		/// <inheritdoc />
		public IActionConstraint CreateInstance(System.IServiceProvider services)
		{
			return _constraint;
		}
	}
}
