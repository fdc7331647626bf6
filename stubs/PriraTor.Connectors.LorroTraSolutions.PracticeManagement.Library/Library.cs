// Stand-in for the LorroTra Practice Management client library (namespace
// PriraTor.Connectors.LorroTraSolutions.PracticeManagement.Library) that the LorroTra connector (082) calls:
// ClientFactory, ILorroTraClient, ConnectionParams, ILog, ClientResult. It is a plain REST client over HTTP to the
// configured Server Url:
//   POST {ServerUrl}/api/session       JSON {Database, Username, Password} -> 2xx, optional JSON {"token": "..."}
//   GET  {ServerUrl}/api/folders/tags   -> JSON array of tag names
//   POST {ServerUrl}/api/documents      multipart: uprn, tags (one part per tag), file
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PriraTor.Connectors.LorroTraSolutions.PracticeManagement.Library
{
	public interface ILog
	{
		void LogDebugMessage(string message);
	}

	public class ConnectionParams
	{
		public string ServerUrl { get; set; }
		public string Database { get; set; }
		public string Username { get; set; }
		public string Password { get; set; }

		public bool IsValid()
		{
			return Uri.TryCreate(ServerUrl, UriKind.Absolute, out _) && !string.IsNullOrEmpty(Username);
		}
	}

	public class ClientResult
	{
		public bool Success { get; set; }
		public string ErrorMessage { get; set; }
	}

	public class ClientResult<T> : ClientResult
	{
		public T Value { get; set; }
	}

	public interface ILorroTraClient
	{
		ClientResult Connect(ConnectionParams connection_params);
		ClientResult<IEnumerable<string>> GetFolderTags();
		ClientResult Upload(string document_path, string uprn, List<string> tags);
	}

	public static class ClientFactory
	{
		public static ILorroTraClient CreateClient(ILog log, string path)
		{
			log.LogDebugMessage("Creating LorroTra client (" + path + ")");
			return new LorroTraClient(log);
		}

		public static void Unload(ILog log)
		{
			log.LogDebugMessage("LorroTra client library unloaded");
		}
	}

	namespace Extensions
	{
		public static class AssemblyExtensions
		{
			public static string FilePath(this Assembly assembly)
			{
				return new Uri(assembly.CodeBase).LocalPath;
			}
		}
	}

	internal class LorroTraClient : ILorroTraClient
	{
		private readonly ILog _log;
		private HttpClient _http;

		public LorroTraClient(ILog log)
		{
			_log = log;
		}

		public ClientResult Connect(ConnectionParams connection_params)
		{
			_http = new HttpClient { BaseAddress = new Uri(connection_params.ServerUrl.TrimEnd('/') + "/") };
			var body = JsonConvert.SerializeObject(new { connection_params.Database, connection_params.Username, connection_params.Password });
			return Send(() => _http.PostAsync("api/session", new StringContent(body, Encoding.UTF8, "application/json")), text =>
			{
				var token = string.IsNullOrWhiteSpace(text) ? null : (string)JObject.Parse(text)["token"];
				if (!string.IsNullOrEmpty(token))
					_http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
				return new ClientResult { Success = true };
			});
		}

		public ClientResult<IEnumerable<string>> GetFolderTags()
		{
			return Send(() => _http.GetAsync("api/folders/tags"),
				text => new ClientResult<IEnumerable<string>> { Success = true, Value = JsonConvert.DeserializeObject<List<string>>(text) });
		}

		public ClientResult Upload(string document_path, string uprn, List<string> tags)
		{
			var content = new MultipartFormDataContent();
			content.Add(new StringContent(uprn ?? ""), "uprn");
			foreach (var tag in tags ?? new List<string>())
				content.Add(new StringContent(tag), "tags");
			content.Add(new ByteArrayContent(File.ReadAllBytes(document_path)), "file", Path.GetFileName(document_path));
			return Send(() => _http.PostAsync("api/documents", content), text => new ClientResult { Success = true });
		}

		private TResult Send<TResult>(Func<System.Threading.Tasks.Task<HttpResponseMessage>> request, Func<string, TResult> read) where TResult : ClientResult, new()
		{
			try
			{
				using (var response = request().GetAwaiter().GetResult())
				{
					var text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
					_log.LogDebugMessage(response.RequestMessage.RequestUri + ": " + (int)response.StatusCode);
					if (!response.IsSuccessStatusCode)
						return new TResult { Success = false, ErrorMessage = (int)response.StatusCode + " " + response.ReasonPhrase + " " + text };
					return read(text);
				}
			}
			catch (Exception ex)
			{
				return new TResult { Success = false, ErrorMessage = ex.Message };
			}
		}
	}
}
