using PriraTor.Connectors.Sdk.Service;

namespace PriraTor.Connectors.Microsoft.OneDrive.Library
{
  /// <summary>
  /// The Client Result.
  /// </summary>
  public class ClientResult
  {
    /// <summary>
    /// The Status Code.
    /// </summary>
    public StatusCodes StatusCode { get; protected set; }

    /// <summary>
    /// Indicates if the call was successful.
    /// </summary>
    public bool Success => StatusCode == StatusCodes.Success;

    /// <summary>
    /// The error message, if applicable.
    /// </summary>
    public string ErrorMessage { get; protected set; }

    /// <summary>
    /// Returns a successful result.
    /// </summary>
    public static ClientResult Ok()
    {
      // ErrorMessage stays null on success, and Success is true only for OK.
      return new ClientResult { StatusCode = StatusCodes.Success };
    }

    /// <summary>
    /// Returns an error result.
    /// </summary>
    public static ClientResult Error(string error_message)
    {
      // FatalError and Unauthorised both make Success false. The separate code lets callers tell a
      // sign-in failure apart from other failures.
      return new ClientResult { StatusCode = StatusCodes.Error, ErrorMessage = error_message };
    }

    /// <summary>
    /// Returns an unauthorised result.
    /// </summary>
    public static ClientResult Unauthorised(string error_message)
    {
      return new ClientResult { StatusCode = StatusCodes.Unauthorised, ErrorMessage = error_message };
    }
  }

  /// <summary>
  /// The Client Result with Return Value.
  /// </summary>
  public class ClientResult<T> : ClientResult
  {
    /// <summary>
    /// The return value.
    /// </summary>
    public T Value { get; private set; }

    /// <summary>
    /// Returns a successful result with the specified return value.
    /// </summary>
    public static ClientResult<T> Ok(T value)
    {
      // Only this factory sets Value. Error results leave it at default(T), so check Success
      // before reading it.
      return new ClientResult<T> { StatusCode = StatusCodes.Success, Value = value };
    }

    /// <summary>
    /// Returns an error result.
    /// </summary>
    public new static ClientResult<T> Error(string error_message)
    {
      // Hides the base factory so calls through ClientResult<T> return the typed result. The
      // setters are protected, so these factories are the only way to set the status.
      return new ClientResult<T> { StatusCode = StatusCodes.Error, ErrorMessage = error_message };
    }

    /// <summary>
    /// Returns an unauthorised result.
    /// </summary>
    public new static ClientResult<T> Unauthorised(string error_message)
    {
      return new ClientResult<T> { StatusCode = StatusCodes.Unauthorised, ErrorMessage = error_message };
    }
  }
}
