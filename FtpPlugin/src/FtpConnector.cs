using System;
using System.IO;
using Chilkat;

namespace FtpPlugin
{
    /// <summary>
    /// The plug-in's FTP session: connects with the user's settings and stores files in a remote
    /// folder, creating the folder path when it is missing.
    /// </summary>
    internal class FtpConnector
    {
        private Ftp2 _ftp = null;

        internal bool Connect( ConnectParameters connect_parameters, ref string error_text )
        {
            Disconnect();

            _ftp = new Ftp2();
            _ftp.Hostname = connect_parameters.Server;
            // A blank port or timeout is 0 here, which means the protocol's default.
            _ftp.Port = connect_parameters.Port > 0 ? connect_parameters.Port : (connect_parameters.SecurityType == SecurityTypes.ImplicitSSLTLS ? 990 : 21);
            _ftp.Username = connect_parameters.Username ?? "";
            _ftp.Password = connect_parameters.Password ?? "";
            _ftp.Ssl = connect_parameters.SecurityType == SecurityTypes.ImplicitSSLTLS;
            _ftp.AuthTls = connect_parameters.SecurityType == SecurityTypes.ExplicitSSLTLS;
            _ftp.Passive = connect_parameters.ConnectionType == ConnectionTypes.Passive;
            _ftp.ConnectTimeout = connect_parameters.ConnectTimeout;

            if (!_ftp.Connect())
            {
                error_text = _ftp.LastErrorText;
                return false;
            }
            return true;
        }

        internal bool IsConnected()
        {
            return _ftp != null && _ftp.IsConnected;
        }

        internal void Disconnect()
        {
            if (IsConnected())
            {
                _ftp.Disconnect();
            }
        }

        /// <summary>
        /// Puts the local file into the remote folder under its own name and returns the remote
        /// path; the folder path is created part by part where it does not exist.
        /// </summary>
        internal string PutFile( string local_path, string remote_folder, ref string error_text )
        {
            string folder = "/" + (remote_folder ?? "").Replace( '\\', '/' ).Trim( '/' );
            string path = "";
            foreach (string part in folder.Split( new[] { '/' }, StringSplitOptions.RemoveEmptyEntries ))
            {
                path += "/" + part;
                if (!_ftp.ChangeRemoteDir( path ))
                {
                    _ftp.CreateRemoteDir( path );
                }
            }

            string remote_path = path + "/" + Path.GetFileName( local_path );
            if (!_ftp.PutFile( local_path, remote_path ))
            {
                error_text = _ftp.LastErrorText;
                return null;
            }
            return remote_path;
        }
    }
}
