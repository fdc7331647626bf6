using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using PriraTor.WebServices.Core;
using PriraTor.WebServices.Hosting;
using PriraTor.WebServices.Utils.Http;
using Xunit;

namespace PriraTor.Tests
{
    public class WebServicesTests
    {
        private sealed class Logger : IWebLogger
        {
            public void LogMessage(LogLevels log_level, string message) { }
            public void LogException(LogLevels log_level, Exception ex) { }
        }

        [Fact]
        public void SelfSignedCertificate_ServesStaticFilesOverHttps()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "web-tests-" + Guid.NewGuid().ToString("N"))).FullName;
            File.WriteAllText(Path.Combine(folder, "index.html"), "<p>hello</p>");

            var expiry = DateTime.UtcNow.Date.AddDays(30);
            var certificate = SslCertificate.CreateSelfSignedCertificate(
                new CreateSslCertificateOptions("CN=localhost", new[] { "localhost", "127.0.0.1" }, expiry, "secret"));
            Assert.True(certificate.HasPrivateKey);
            Assert.Equal("CN=localhost", certificate.Subject);
            Assert.Equal(expiry, certificate.NotAfter.ToUniversalTime().Date);
            var pfx = Path.Combine(folder, "server.pfx");
            File.WriteAllBytes(pfx, certificate.Export(X509ContentType.Pfx, "secret"));

            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var logger = new Logger();
            var options = new StartOptions(logger, $"https://127.0.0.1:{port}/")
            {
                SslCertificateFile = pfx,
                SslCertificatePassword = "secret"
            };
            options.AddFileServerPath("", folder, new[] { "index.html" });

            using (var host = new WebServiceHost(logger))
            {
                host.Start(options);

                string served_thumbprint = null;
                var handler = new HttpClientHandler
                {
                    ServerCertificateCustomValidationCallback = (request, server_certificate, chain, errors) =>
                    {
                        served_thumbprint = server_certificate.Thumbprint;
                        return true;
                    }
                };
                using (var client = new HttpClient(handler))
                {
                    Assert.Equal("<p>hello</p>", client.GetStringAsync($"https://127.0.0.1:{port}/").Result);
                }
                Assert.Equal(certificate.Thumbprint, served_thumbprint);
            }
        }
    }
}
