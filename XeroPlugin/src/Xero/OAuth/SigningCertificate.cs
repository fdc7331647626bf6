/*
 * Loads an X.509 certificate from a file with its password at construction, and keeps the path and
 * password alongside it for later reading.
 */
using System.Security.Cryptography.X509Certificates;

namespace XeroPlugin.Xero.OAuth
{
    public class SigningCertificate
    {
        private readonly X509Certificate2 _certificate;
        private readonly string _filePath;
        private readonly string _password;

        public SigningCertificate(string file_path, string password)
        {
            _filePath = file_path;
            _password = password;
            // Loading happens here, so an unreadable file or a wrong password makes construction
            // throw rather than fail later.
            _certificate = new X509Certificate2(file_path, password);
        }

        public string FilePath
        {
            get { return _filePath; }
        }

        public string Password
        {
            get { return _password; }
        }

        public X509Certificate2 Certificate
        {
            get { return _certificate; }
        }
    }
}
