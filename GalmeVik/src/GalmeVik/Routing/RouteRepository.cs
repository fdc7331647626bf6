/*
 * Serves route data from the application's user settings to the web API and writes uploaded files
 * into a route's import folder. Each route model is built from the route's Meta.Uid and Name.
 * Uploads resolve the route by uid, expand placeholders in its source path, create that folder,
 * then validate and stream each file in turn, returning an HTTP status, the created files' paths
 * and lengths, and an error message.
 */
using PriraTor.Models;
using PriraTor.Server.Api.Contracts.Models;
using PriraTor.Server.Web;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.KFI;
using Microsoft.AspNetCore.Http;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Routing
{
    internal class RouteRepository : IRouteRepository
    {
        private readonly AppContext _context;

        public RouteRepository(AppContext context)
        {
            _context = context ?? throw new ArgumentNullException(nameof(context));
        }

        /// <summary>
        /// Carries only the uid and name across; no other route settings reach the API model.
        /// </summary>
        private static PriraTor.Server.Api.Contracts.Models.Route RouteModelFromSettingsObject(PriraTor.Models.Route route) => new PriraTor.Server.Api.Contracts.Models.Route(route.Meta.Uid, route.Name);

        /// <summary>
        /// Select is deferred, so the routes are read from settings when the caller enumerates the
        /// result, not when this task completes.
        /// </summary>
        public Task<IEnumerable<PriraTor.Server.Api.Contracts.Models.Route>> GetRoutesAsync() => Task.FromResult(_context.Settings.UserSettings.Routes.Select(RouteModelFromSettingsObject));

        public Task<PriraTor.Server.Api.Contracts.Models.Route> GetRouteByUidAsync(string route_uid)
        {
            if (string.IsNullOrEmpty(route_uid))
            {
                throw new ArgumentNullException(nameof(route_uid));
            }

            var route_settings = _context.Settings.UserSettings.Routes.ItemOrNullByUid(route_uid);

            // An unknown uid yields a completed task whose result is null rather than an
            // exception; only a blank uid throws.
            return Task.FromResult(route_settings == null ? null : RouteModelFromSettingsObject(route_settings));
        }

        public async Task<(HttpStatusCode status_code, IEnumerable<PriraTor.Server.Api.Contracts.Models.FileInfo> files, string message)> AddFilesToImportQueueAsync(string route_uid, IEnumerable<IFormFile> files)
        {
            // Holds every stream opened so far so that the catch block can delete those files and
            // the finally block can close them.
            List<FileStream> file_streams = new List<FileStream>();

            if (string.IsNullOrEmpty(route_uid))
            {
                MireTo.DebugMessage("Route Uid is blank", MessageSeverity.ErrorSevere);
                return (HttpStatusCode.BadRequest, null, "Route UID is blank");
            }

            var route_settings = _context.Settings.UserSettings.Routes.ItemOrNullByUid(route_uid);
            if (route_settings == null)
            {
                MireTo.DebugMessage("Could not find Route: Uid='" + route_uid + "'", MessageSeverity.ErrorSevere);
                return (HttpStatusCode.NotFound, null, "Could not find Route: Uid='" + route_uid + "'");

            }
            try
            {
                // The placeholder settings carry a context that also feeds GetSourcePathOrDefault,
                // so the source path is chosen and expanded against the same values.
                var place_holders_settings = KfiUtil.GetRouteReplaceSettings(route_settings, false,  null, _context);
                string target_folder = KfiUtil.ReplacePlaceholders(route_settings.GetSourcePathOrDefault(place_holders_settings.Context), place_holders_settings);
                // CreateDirectory does nothing when the folder already exists, so repeated uploads
                // to one route do not fail here.
                Directory.CreateDirectory(target_folder);
                foreach (var file in files)
                {
                    if (string.IsNullOrWhiteSpace(file.FileName))
                    {
                        MireTo.DebugMessage("FileName is blank", MessageSeverity.ErrorSevere);
                        return (HttpStatusCode.BadRequest, null, "FileName must be supplied");
                    }
                    // The character class holds < > \ / * " | ? : and so rejects path separators
                    // and the drive colon; Path.Combine therefore cannot be handed a rooted or
                    // nested name.
                    if (Regex.IsMatch(file.FileName, "[" + Regex.Escape(@"<>\/*""|?:") + "]"))
                    {
                        MireTo.DebugMessage("FileName contains invalid characters: FileName='" + file.FileName + "'", MessageSeverity.ErrorSevere);
                        return (HttpStatusCode.BadRequest, null, "FileName must not contain invalid characters: Name=" + file.FileName);
                    }

                    var target = Path.Combine(target_folder, file.FileName);
                    // An existing file returns 409 Conflict. If one appears between this check and
                    // the open, FileMode.CreateNew throws instead, and that is reported as 500.
                    if (File.Exists(target))
                    {
                        MireTo.DebugMessage("File already exists in import directory: FileName='" + file.FileName + "'", MessageSeverity.ErrorSevere);
                        return (HttpStatusCode.Conflict, null, "File already exists in import directory with name '" + file.FileName + "'");
                    }

                    MireTo.DebugMessage("Create file '" + target + "'");
                    // FileShare.Delete allows the catch block to delete the file by name while
                    // this stream is still open.
                    var file_stream = new FileStream(target, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.Delete, 4096, FileOptions.None);
                    file_streams.Add(file_stream);

                    MireTo.DebugMessage("Copying file content");
                    await file.CopyToAsync(file_stream);
                }

                // Name and Length are read while the streams are still open, before the finally
                // block disposes them. For example, two uploads of 10 and 20 bytes give two
                // entries with those lengths.
                var result = file_streams.Select(fs => new PriraTor.Server.Api.Contracts.Models.FileInfo() { Path = fs.Name, Length = fs.Length }).ToList();
                return (HttpStatusCode.OK, result, null);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);

                // Attempt to remove any file
                file_streams.ForEach(fs => File.Delete(fs.Name));
                return (HttpStatusCode.InternalServerError, null, ex.Message);
            }
            finally
            {
                // Runs on every exit, including the early validation returns inside the loop, so
                // no stream stays open.
                file_streams.ForEach(fs => fs.Dispose());
            }

        }
    }
}
