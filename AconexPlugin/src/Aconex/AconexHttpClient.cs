/*
 * Calls the project and register endpoints of the service and turns their XML replies into schema
 * objects. Each public method sets the shared ContentType, sends the request through the base
 * client, passes the buffered Response to ThrowIfError and then deserializes Response.Content.
 * RegisterDocument alone sends a multipart body, and it leaves ContentType at multipart
 * afterwards.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using AconexPlugin.Aconex.Schema;
using AconexPlugin.Http;
using PriraTor.PluginUtils.Common;
using Error = AconexPlugin.Aconex.Schema.Error;

namespace AconexPlugin.Aconex
{
	public class AconexHttpClient: BasicAuthHttpClient
	{
		public AconexHttpClient(Uri service_url, PluginLogger logger, UserCredentials credentials):
			base(service_url, logger, credentials)
		{
			Accept = ContentTypes.Xml;
			ContentType = ContentTypes.Xml;
		}


		/// <summary>
		/// Only status 200 counts as success. Any other reply is logged and its body is read as an
		/// Error document for AconexApiException; a body that is not one makes Deserialize throw
		/// InvalidOperationException instead.
		/// </summary>
		private void ThrowIfError(Response response)
		{
			if (response.StatusCode != HttpStatusCode.OK)
			{
				Logger.LogWarnNormal("Http Request Error: RequestUri={0}; StatusCode={1}; ReasonPhrase={2}", 
					response.ResponseUri, 
					response.StatusCode, 
					response.ReasonPhrase);

				var serializer = new XmlSerializer(typeof (Error));
				var error_info = (Error) serializer.Deserialize(response.Content);

				Logger.LogWarnNormal("API Error Info: ErrorCode={0}; ErrorDescription={1}; RequestId={2}; SystemTime={3}",
					error_info.ErrorCode,
					error_info.ErrorDescription,
					error_info.RequestId,
					error_info.SystemTime);

				throw new AconexApiException(error_info);
			}
		}


		public RegisterSchema GetRegisterSchema(string project_id)
		{
			if (String.IsNullOrWhiteSpace(project_id))
				throw new ArgumentNullException("project_id");


			// ContentType outlives each call, so it is reset here in case RegisterDocument last
			// set it to multipart.
			ContentType = ContentTypes.Xml;

			using (var response = Get(String.Format("/projects/{0}/register/schema", project_id)))
			{
				ThrowIfError(response);

				var serializer = new XmlSerializer(typeof(RegisterSchema));
				return (RegisterSchema)serializer.Deserialize(response.Content);
			}
		}

		public RegisterDocumentResult RegisterDocument(string project_id, RegisterDocumentFields document_fields, string file_path = "")
		{
			if (String.IsNullOrWhiteSpace(project_id))
				throw new ArgumentNullException("project_id");


			// The boundary is fifteen dashes plus the tick count in lower-case hex, e.g. ticks 255
			// give "---------------ff". Each part opens with "--" plus the boundary, and the body
			// closes with the boundary plus "--".
			string boundary = "---------------" + DateTime.UtcNow.Ticks.ToString("x");
			ContentType = String.Format("multipart/mixed; boundary=\"{0}\"", boundary);

			using (var memory_stream = new MemoryStream())
			using (var writer = new StreamWriter(memory_stream, new UTF8Encoding(false)))
			using (var base64_transform = new CryptoStream(memory_stream, new ToBase64Transform(), CryptoStreamMode.Write))
			{
				writer.WriteLine("--{0}", boundary);
				writer.WriteLine("");
				// The StreamWriter buffers its text, so it is flushed before XmlWriter and the
				// base64 stream write straight into memory_stream; otherwise the bytes would land
				// out of order.
				writer.Flush();


				var xml_settings = new XmlWriterSettings { Indent = false };
				using (var xml_writer = XmlWriter.Create(memory_stream, xml_settings))
				{
					var serializer = new XmlSerializer(typeof(RegisterDocumentFields));
					serializer.Serialize(xml_writer, document_fields);
				}


				writer.WriteLine("");


				if (document_fields.HasFile)
				{
					writer.WriteLine("--{0}", boundary);
					writer.WriteLine("X-Filename: {0}", Path.GetFileName(file_path));
					writer.WriteLine("");
					writer.Flush();

					using (var stream = new FileStream(file_path, FileMode.Open, FileAccess.Read))
					{
						stream.CopyTo(base64_transform);
						// FlushFinalBlock writes the padded last group, e.g. a 4-byte file becomes
						// 8 base64 characters ending in "==".
						base64_transform.FlushFinalBlock();
					}

					writer.WriteLine("");
					writer.WriteLine("");
				}


				writer.Write("--{0}--", boundary);
				writer.Flush();

				// Post sends the full Length but copies from the current position, so the stream
				// is rewound first.
				memory_stream.Seek(0, SeekOrigin.Begin);
				using (var response = Post(String.Format("/projects/{0}/register", project_id), memory_stream))
				{
					ThrowIfError(response);

					var serializer = new XmlSerializer(typeof(RegisterDocumentResult));
					return (RegisterDocumentResult)serializer.Deserialize(response.Content);
				}
			}
		}

		public ProjectResults GetProjects()
		{
			ContentType = ContentTypes.Xml;

			using (var response = Get("/projects"))
			{
				ThrowIfError(response);

				var serializer = new XmlSerializer(typeof(ProjectResults));
				return (ProjectResults)serializer.Deserialize(response.Content);
			}
		}
	}
}
