using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PriraTor.Tests
{
    /// <summary>
    /// A server from a Debian package run by the system's Python (/usr/bin/python3 -m module), on 127.0.0.1 on a free
    /// port with a temporary folder of its own, as the LDAP tests start slapd; stopped and its folder removed on Dispose.
    /// </summary>
    public sealed class PythonServerProcess : IDisposable
    {
        private readonly Process _process;
        private readonly StringBuilder _output = new StringBuilder();
        public readonly int Port;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "python-server-" + Guid.NewGuid().ToString("N"));

        /// <summary> pyftpdlib (python3-pyftpdlib): one user, whose home is Folder, with write access. </summary>
        public static PythonServerProcess Ftp(string user, string password)
            => new PythonServerProcess("pyftpdlib", "python3-pyftpdlib", "-i 127.0.0.1 -p {port} -w -d {folder} -u " + user + " -P " + password);

        /// <summary> aiosmtpd (python3-aiosmtpd): each message it accepts is stored in the maildir Folder/mail. </summary>
        public static PythonServerProcess Smtp()
            => new PythonServerProcess("aiosmtpd", "python3-aiosmtpd", "-n -l 127.0.0.1:{port} -c aiosmtpd.handlers.Mailbox {folder}/mail");

        /// <param name="arguments">the module's arguments, with {port} and {folder} filled in here</param>
        public PythonServerProcess(string module, string package, string arguments)
        {
            Directory.CreateDirectory(Folder);
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _process = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m " + module + " " + arguments.Replace("{port}", Port.ToString()).Replace("{folder}", Folder))
                { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            DataReceivedEventHandler keep = (sender, e) => { lock (_output) _output.AppendLine(e.Data); };
            _process.OutputDataReceived += keep;
            _process.ErrorDataReceived += keep;
            _process.BeginErrorReadLine();
            _process.BeginOutputReadLine();
            for (var i = 0; ; i++)
            {
                try { using (new TcpClient("127.0.0.1", Port)) break; }
                catch (SocketException) when (i < 100 && !_process.HasExited) { Thread.Sleep(100); }
                catch (SocketException)
                {
                    Dispose();
                    lock (_output) throw new InvalidOperationException($"/usr/bin/python3 -m {module} did not start (Debian package {package}): {_output}");
                }
            }
        }

        public void Dispose()
        {
            try { _process.Kill(); _process.WaitForExit(5000); } catch (InvalidOperationException) { }
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
