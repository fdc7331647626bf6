// Stand-in for Chilkat.Ftp2 (ChilkatDotNet4): an FTP/FTPS client over FluentFTP's FtpClient, connecting to
// whatever host/port the caller's settings give.
using System;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using FluentFTP;
using FluentFTP.Exceptions;

namespace Chilkat
{
    public class Ftp2 : IDisposable
    {
        private FtpClient _client;
        private FtpListItem[] _listing;
        private string _listingFolder;

        public string Hostname { get; set; } = "";
        public int Port { get; set; } = 21;
        public string Username { get; set; } = "";
        public string Password { get; set; } = "";
        /// <summary>Implicit TLS.</summary>
        public bool Ssl { get; set; }
        /// <summary>Explicit TLS (AUTH TLS).</summary>
        public bool AuthTls { get; set; }
        public bool Passive { get; set; } = true;
        /// <summary>Seconds.</summary>
        public int ConnectTimeout { get; set; } = 30;
        public string DirListingCharset { get; set; } = "ansi";
        /// <summary>Wildcard that the directory listing (NumFilesAndDirs, GetFilename…) is filtered by.</summary>
        public string ListPattern { get; set; } = "*";
        public string LastErrorText { get; private set; } = "";
        /// <summary>0 when connected, else why the last Connect failed (1 empty hostname, 2 DNS, 6 timeout, 7 rejected, 103 TLS handshake, 301 login).</summary>
        public int ConnectFailReason { get; private set; }

        public bool IsConnected => _client != null && _client.IsConnected;

        /// <summary>Accepts the call; no licence state is kept.</summary>
        public bool UnlockComponent(string unlock_code) => true;

        public bool Connect()
        {
            ConnectFailReason = 0;
            if (string.IsNullOrEmpty(Hostname))
            {
                ConnectFailReason = 1;
                LastErrorText = "Empty hostname";
                return false;
            }
            try
            {
                _client?.Dispose();
                _client = new FtpClient(Hostname, Port);
                if (!string.IsNullOrEmpty(Username))
                    _client.Credentials = new System.Net.NetworkCredential(Username, Password);
                _client.Config.EncryptionMode = Ssl ? FtpEncryptionMode.Implicit : AuthTls ? FtpEncryptionMode.Explicit : FtpEncryptionMode.None;
                _client.Config.ValidateAnyCertificate = true;
                _client.Config.DataConnectionType = Passive ? FtpDataConnectionType.AutoPassive : FtpDataConnectionType.AutoActive;
                _client.Config.ConnectTimeout = ConnectTimeout > 0 ? ConnectTimeout * 1000 : 15000;
                _client.Encoding = CharsetEncoding();
                _client.Connect();
                _listing = null;
                LastErrorText = "";
                return true;
            }
            catch (Exception ex)
            {
                ConnectFailReason = FailReason(ex);
                LastErrorText = ex.GetType().Name + ": " + ex.Message;
                return false;
            }
        }

        public bool Disconnect()
        {
            return Run(() =>
            {
                if (_client != null && _client.IsConnected)
                    _client.Disconnect();
            });
        }

        public string GetCurrentRemoteDir()
        {
            string dir = null;
            Run(() => dir = Client.GetWorkingDirectory());
            return dir;
        }

        public bool ChangeRemoteDir(string remote_dir)
        {
            return Run(() =>
            {
                Client.SetWorkingDirectory(remote_dir);
                _listing = null;
            });
        }

        public bool CreateRemoteDir(string remote_dir)
        {
            return Run(() => Client.CreateDirectory(remote_dir));
        }

        public bool PutFile(string local_path, string remote_path)
        {
            return Run(() =>
            {
                var status = Client.UploadFile(local_path, remote_path, FtpRemoteExists.Overwrite);
                if (status == FtpStatus.Failed)
                    throw new InvalidOperationException("Upload failed: " + remote_path);
                _listing = null;
            });
        }

        public bool DeleteRemoteFile(string remote_path)
        {
            return Run(() =>
            {
                Client.DeleteFile(remote_path);
                _listing = null;
            });
        }

        /// <summary>The file's bytes, or null on failure.</summary>
        public byte[] GetRemoteFileBinaryData(string remote_path)
        {
            byte[] data = null;
            Run(() =>
            {
                if (!Client.DownloadBytes(out data, remote_path))
                    throw new InvalidOperationException("Download failed: " + remote_path);
            });
            return data;
        }

        /// <summary>Size in bytes, or -1 on failure.</summary>
        public int GetSizeByName(string remote_path)
        {
            long size = -1;
            Run(() => size = Client.GetFileSize(remote_path));
            return (int)size;
        }

        public DateTime GetLastModifiedTimeByName(string remote_path)
        {
            DateTime modified = DateTime.MinValue;
            Run(() => modified = Client.GetModifiedTime(remote_path).ToLocalTime());
            return modified;
        }

        /// <summary>Entries of the current remote directory that match ListPattern.</summary>
        public int NumFilesAndDirs
        {
            get
            {
                if (!Run(LoadListing))
                    return -1;
                return _listing.Length;
            }
        }

        public string GetFilename(int index) => Item(index)?.Name;

        public bool GetIsDirectory(int index) => Item(index)?.Type == FtpObjectType.Directory;

        public bool GetIsSymbolicLink(int index) => Item(index)?.Type == FtpObjectType.Link;

        public long GetSize64(int index) => Item(index)?.Size ?? -1;

        public DateTime GetLastModifiedTime(int index) => Item(index)?.Modified.ToLocalTime() ?? DateTime.MinValue;

        public void Dispose()
        {
            _client?.Dispose();
            _client = null;
        }

        private FtpClient Client
        {
            get
            {
                if (_client == null || !_client.IsConnected)
                    throw new InvalidOperationException("Not connected to an FTP server");
                return _client;
            }
        }

        private void LoadListing()
        {
            string folder = Client.GetWorkingDirectory();
            if (_listing != null && _listingFolder == folder)
                return;
            _client.Encoding = CharsetEncoding();
            var pattern = new Regex("^" + Regex.Escape(string.IsNullOrEmpty(ListPattern) ? "*" : ListPattern)
                .Replace("\\*\\.\\*", ".*").Replace("\\*", ".*").Replace("\\?", ".") + "$", RegexOptions.IgnoreCase);
            _listing = Client.GetListing(folder).Where(item => pattern.IsMatch(item.Name)).ToArray();
            _listingFolder = folder;
        }

        private FtpListItem Item(int index)
        {
            if (!Run(LoadListing) || index < 0 || index >= _listing.Length)
                return null;
            return _listing[index];
        }

        private Encoding CharsetEncoding()
        {
            try
            {
                return string.Equals(DirListingCharset, "ansi", StringComparison.OrdinalIgnoreCase)
                    ? Encoding.Default : Encoding.GetEncoding(DirListingCharset);
            }
            catch (ArgumentException)
            {
                return Encoding.UTF8;
            }
        }

        private static int FailReason(Exception ex)
        {
            for (var e = ex; e != null; e = e.InnerException)
            {
                if (e is FtpAuthenticationException)
                    return 301;
                if (e is System.Security.Authentication.AuthenticationException || e is FtpSecurityNotAvailableException)
                    return 103;
                if (e is TimeoutException)
                    return 6;
                if (e is SocketException socket_ex)
                {
                    if (socket_ex.SocketErrorCode == SocketError.HostNotFound || socket_ex.SocketErrorCode == SocketError.NoData)
                        return 2;
                    if (socket_ex.SocketErrorCode == SocketError.TimedOut)
                        return 6;
                    return 7;
                }
            }
            return 7;
        }

        private bool Run(Action action)
        {
            try
            {
                action();
                LastErrorText = "";
                return true;
            }
            catch (Exception ex)
            {
                LastErrorText = ex.GetType().Name + ": " + ex.Message;
                return false;
            }
        }
    }
}
