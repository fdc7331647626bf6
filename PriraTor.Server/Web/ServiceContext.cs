/*
 * Serves the routing server over HTTP. ServiceContext holds the server, the route repository and
 * the settings, and Configure registers three things with the host: the context itself, a password
 * filter and RoutingController. The filter runs before each action. When a password is set, it
 * turns a request without matching basic credentials into a 401 challenge. Each action reads state
 * or routes through the context, and an upload's status code comes back from the repository
 * unchanged.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using PriraTor.WebServices.Hosting;

namespace PriraTor.Server.Web
{
    /// <summary>
    /// Joins the routing server, its route repository and the API's settings, and registers the API with a web service host.
    /// </summary>
    public class ServiceContext
    {
        public ServiceContext(IRouteServer route_server, IRouteRepository repository, ServiceConfiguration configuration)
        {
            RouteServer = route_server ?? throw new ArgumentNullException(nameof(route_server));
            Repository = repository ?? throw new ArgumentNullException(nameof(repository));
            Configuration = configuration ?? throw new ArgumentNullException(nameof(configuration));
        }

        public IRouteServer RouteServer { get; }

        public IRouteRepository Repository { get; }

        public ServiceConfiguration Configuration { get; }

        /// <summary>
        /// Registers the API's controller, this context (which the controller is given) and the password check.
        /// </summary>
        public void Configure(StartOptions start_options)
        {
            start_options.AddSingleton(this);
            // The password is read once here, so changing Configuration.AdminPassword after
            // Configure has no effect on the filter.
            start_options.AddActionFilter(new AdminPasswordFilter(Configuration.AdminPassword));
            start_options.RegisterController<RoutingController>();
        }
    }

    /// <summary>
    /// Refuses (401) a request without the admin password, when one is set.
    /// </summary>
    internal class AdminPasswordFilter : IActionFilter
    {
        private readonly string _password;

        public AdminPasswordFilter(string password)
        {
            _password = password;
        }

        public void OnActionExecuting(ActionExecutingContext context)
        {
            // A null or empty password turns the check off, and actions of other controllers are
            // never checked.
            if (string.IsNullOrEmpty(_password) || !(context.Controller is RoutingController))
            {
                return;
            }
            string header = context.HttpContext.Request.Headers["Authorization"];
            string given = null;
            if (header != null && header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    // The "Basic " prefix is six characters long. Text that is not valid base64
                    // throws FormatException, which counts as no password given.
                    var credentials = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
                    // The user name is ignored and the password is the text after the first colon.
                    // With no colon, IndexOf gives -1, so the whole decoded text counts as the
                    // password.
                    given = credentials.Substring(credentials.IndexOf(':') + 1);
                }
                catch (FormatException)
                {
                    given = null;
                }
            }
            // This is an exact ordinal match. A null given value never equals a set password.
            if (!string.Equals(given, _password, StringComparison.Ordinal))
            {
                context.HttpContext.Response.Headers["WWW-Authenticate"] = "Basic realm=\"PriraTor\"";
                // Setting Result stops the action from running. The header asks basic-auth clients
                // for credentials.
                context.Result = new UnauthorizedResult();
            }
        }

        public void OnActionExecuted(ActionExecutedContext context)
        {
        }
    }

    /// <summary>
    /// The routing server's API: its state, its routes, and the upload of files into a route's import folder.
    /// </summary>
    [Route("api")]
    public class RoutingController : ControllerBase
    {
        private readonly ServiceContext _context;

        public RoutingController(ServiceContext context)
        {
            _context = context;
        }

        [HttpGet("status")]
        public IActionResult GetStatus()
        {
            return Ok(new Api.Contracts.Models.ServerState
            {
                Status = _context.RouteServer.Status.ToString(),
                PrimaryRouteName = _context.RouteServer.PrimaryRouteName,
                RoutedDocumentCount = _context.RouteServer.RoutedDocumentCount
            });
        }

        [HttpGet("routes")]
        public async Task<IActionResult> GetRoutes()
        {
            // The routes are turned into a list before the response is built.
            return Ok((await _context.Repository.GetRoutesAsync()).ToList());
        }

        [HttpGet("routes/{route_uid}")]
        public async Task<IActionResult> GetRoute(string route_uid)
        {
            var route = await _context.Repository.GetRouteByUidAsync(route_uid);
            return route == null ? (IActionResult)NotFound() : Ok(route);
        }

        [HttpPost("routes/{route_uid}/files")]
        public async Task<IActionResult> AddFiles(string route_uid)
        {
            // A request without form content passes an empty list, and the repository picks the
            // status.
            var files = Request.HasFormContentType ? (await Request.ReadFormAsync()).Files.ToList() : new System.Collections.Generic.List<IFormFile>();
            var (status_code, added, message) = await _context.Repository.AddFilesToImportQueueAsync(route_uid, files);
            // The body is the file list when the repository returns one and the message otherwise,
            // sent with the repository's status code either way.
            return StatusCode((int)status_code, added != null ? (object)added.ToList() : message);
        }
    }
}
