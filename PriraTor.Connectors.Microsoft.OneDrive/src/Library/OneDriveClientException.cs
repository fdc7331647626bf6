using System;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace PriraTor.Connectors.Microsoft.OneDrive.Library
{
  /// <summary>
  /// The OneDrive Client Exception.
  /// </summary>
  public class OneDriveClientException : Exception
  {
    /// <summary>
    /// The http status code.
    /// </summary>
    public HttpStatusCode StatusCode { get; private set; }

    /// <summary>
    /// The http response data.
    /// </summary>
    public byte[] ResponseData { get; private set; }

    /// <summary>
    /// Initialises a new instance.
    /// </summary>
    public OneDriveClientException(string message, HttpStatusCode statusCode, byte[] response_data, Exception inner_exception) : base(GetExceptionMessage(message, response_data), inner_exception)
    {
      StatusCode = statusCode;
      ResponseData = response_data;
    }

    /// <summary>
    /// Processes response details into a more user-friendly exception message.
    /// </summary>
    private static string GetExceptionMessage(string message, byte[] response_data)
    {
      // Try to read the response as JSON, and return a better-formatted exception message if successful.
      try
      {
        // A null or non-JSON body throws inside this try and falls back to the plain message, so
        // the constructor never fails because of bad response data.
        var json = JObject.Parse(Encoding.UTF8.GetString(response_data));

        var error = (string) json["Error"];
        // A missing "Details" key makes this throw, so both keys are needed for the formatted
        // message.
        var details = json["Details"].Values<string>();

        // For Error "Quota exceeded" and Details ["a", "b"] this gives "Quota exceeded\n\nDetails:
        // a\n-b".
        return error + "\n\nDetails: " + string.Join("\n-", details);
      }
      catch
      {
        // Otherwise, just return the standard message.
        return message;
      }
    }
  }

  /// <summary>
  /// The OneDrive Client Exception.
  /// </summary>
  public class DriveClientException<TResponse> : OneDriveClientException
  {
    /// <summary>
    /// The http response.
    /// </summary>
    public TResponse Response { get; private set; }

    /// <summary>
    /// Initialises a new instance.
    /// </summary>
    public DriveClientException(string message, HttpStatusCode statusCode, byte[] responseData, TResponse response, Exception innerException) : base(message, statusCode, responseData, innerException)
    {
      Response = response;
    }
  }
}
