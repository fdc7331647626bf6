/*
 * Holds a user name and password and encodes them for HTTP Basic authentication.
 */
using System;
using System.Text;

namespace AconexPlugin.Http
{
	public class UserCredentials
	{
		private readonly string _username;
		private readonly string _password;


		public UserCredentials(string username, string password)
		{
			_username = username;
			_password = password;
		}


		public string Username
		{
			get { return _username; }
		}

		public string Password
		{
			get { return _password; }
		}


		/// <summary>
		/// Joins name and password with a colon and base64-encodes the UTF-8 bytes, e.g. "a" and
		/// "b" give "a:b" and then "YTpi".
		/// </summary>
		public string ToBase64String()
		{
			var credentials = String.Format("{0}:{1}", _username, _password);
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(credentials));
		}
	}
}
