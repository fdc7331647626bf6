/*
 * Builds and runs one SOAP request step by step. Make supplies the call that starts the request on
 * the SOAP client, GetResponseData picks the XML element from the response, and an optional
 * ProcessResult turns that element into a typed value. Each step returns a new, more specialised
 * builder holding the earlier callbacks, so RunAsync is only available once the response data step
 * is set. RunAsync ensures the service client is authenticated, awaits the request and maps the
 * element's success and error attributes to a ClientResult; an error starting "[901]" also
 * invalidates the session.
 */
using System;
using System.Threading.Tasks;
using System.Xml.Linq;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;

namespace PriraTor.Connectors.MelriDex.Library
{
    internal class ClientRequestBuilder
    {
        protected readonly ServiceClientBase _serviceClient;

        public ClientRequestBuilder(ServiceClientBase service_client)
        {
            // Every stage rejects a null service client or callback at construction, so RunAsync
            // can call them without checks.
            _serviceClient = service_client ?? throw new ArgumentNullException(nameof(service_client));
        }

        public ClientRequestBuilderWithTask<TResponse> Make<TResponse>(
            MakeTaskDelegate<TResponse> make_task_callback)
        {
            return new ClientRequestBuilderWithTask<TResponse>(_serviceClient, make_task_callback);
        }

        /// <summary>
        /// Receives the service client's SOAP client and returns the pending call.
        /// </summary>
        public delegate Task<TResponse> MakeTaskDelegate<TResponse>(WebServicesApi.srvSoapClient client);
        /// <summary>
        /// Extracts the XML element carrying the success and error attributes from the response.
        /// </summary>
        public delegate XElement GetResponseDataDelegate<TResponse>(TResponse response);
        /// <summary>
        /// Maps the response element to the value returned when success is true.
        /// </summary>
        public delegate TResult ProcessResultDelegate<TResponse, TResult>(XElement data);
    }

    internal class ClientRequestBuilderWithTask<TResponse> : ClientRequestBuilder
    {
        protected readonly MakeTaskDelegate<TResponse> _makeTaskCallback;

        public ClientRequestBuilderWithTask(
            ServiceClientBase service_client,
            MakeTaskDelegate<TResponse> make_task_callback)
            : base(service_client)
        {
            _makeTaskCallback = make_task_callback ?? throw new ArgumentNullException(nameof(make_task_callback));
        }

        public ClientRequestBuilderWithData<TResponse> GetResponseData(
            GetResponseDataDelegate<TResponse> get_response_data_callback)
        {
            return new ClientRequestBuilderWithData<TResponse>(
                _serviceClient,
                _makeTaskCallback,
                get_response_data_callback);
        }
    }

    internal class ClientRequestBuilderWithData<TResponse> : ClientRequestBuilderWithTask<TResponse>
    {
        protected readonly GetResponseDataDelegate<TResponse> _getResponseDataCallback;

        public ClientRequestBuilderWithData(
            ServiceClientBase service_client,
            MakeTaskDelegate<TResponse> make_task_callback,
            GetResponseDataDelegate<TResponse> get_response_data_callback)
            : base(service_client, make_task_callback)
        {
            _getResponseDataCallback = get_response_data_callback ?? throw new ArgumentNullException(nameof(get_response_data_callback));
        }

        public ClientRequestBuilderWithResult<TResponse, TResult> ProcessResult<TResult>(
            ProcessResultDelegate<TResponse, TResult> process_result_callback)
        {
            return new ClientRequestBuilderWithResult<TResponse, TResult>(
                _serviceClient,
                _makeTaskCallback,
                _getResponseDataCallback,
                process_result_callback);
        }

        public async Task<ClientResult> RunAsync()
        {
            // Nothing is sent when authentication fails; that failed result is returned as is.
            ClientResult authentication_result = await _serviceClient.EnsureAuthenticatedAsync().ConfigureAwait(false);
            if (!authentication_result.Success)
            {
                return authentication_result;
            }

            ILogger logger = _serviceClient.Logger;
            ISession session = _serviceClient.Session;

            // The callback runs before the try, so an exception it throws while building the task
            // reaches the caller; faults of the awaited task and of later steps become an Error
            // result.
            Task<TResponse> task = _makeTaskCallback(_serviceClient.Client);
            try
            {
                _serviceClient.Logger.LogDebugMessage(LogLevel.Trace, "Waiting for task to complete");
                TResponse response = await task.ConfigureAwait(false);

                logger.LogDebugMessage(LogLevel.Trace, "Getting data from response");
                XElement data = _getResponseDataCallback(response);

                // A missing success attribute or a value bool.Parse rejects throws, which the
                // catch turns into an Error result.
                if (bool.Parse(data.Attribute("success").Value))
                {
                    logger.LogDebugMessage(LogLevel.Trace, "Processing result");
                    return ClientResult.Ok();
                }
                else
                {
                    logger.LogDebugMessage(LogLevel.Trace, "Processing error");

                    string error_message = data.Attribute("error").Value;

                    // An error beginning "[901]" counts as an authentication failure: the session
                    // is invalidated with the client's credentials provider and Unauthorised is
                    // returned instead of Error.
                    if (error_message.StartsWith("[901]"))
                    {
                        logger.LogDebugMessage(LogLevel.Error, error_message);
                        session.Invalidate(_serviceClient.CredentialsProvider);
                        return ClientResult.Unauthorised(error_message);
                    }
                    else
                    {
                        return ClientResult.Error(error_message);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged at Fatal level but not rethrown; only the exception message reaches the
                // result.
                logger.LogException(LogLevel.Fatal, ex, false);
                return ClientResult.Error(ex.Message);
            }
        }
    }

    internal class ClientRequestBuilderWithResult<TResponse, TResult> : ClientRequestBuilderWithData<TResponse>
    {
        protected readonly ProcessResultDelegate<TResponse, TResult> _processResultCallback;

        public ClientRequestBuilderWithResult(
            ServiceClientBase service_client,
            MakeTaskDelegate<TResponse> make_task_callback,
            GetResponseDataDelegate<TResponse> get_response_data_callback,
            ProcessResultDelegate<TResponse, TResult> process_result_callback)
            : base(service_client, make_task_callback, get_response_data_callback)
        {
            _processResultCallback = process_result_callback ?? throw new ArgumentNullException(nameof(process_result_callback));
        }

        /// <summary>
        /// Hides the base RunAsync with new, so a call through a reference typed as
        /// ClientRequestBuilderWithData runs the base version, which returns Ok without the
        /// processed value.
        /// </summary>
        public new async Task<ClientResult<TResult>> RunAsync()
        {
            ClientResult authentication_result = await _serviceClient.EnsureAuthenticatedAsync().ConfigureAwait(false);
            if (!authentication_result.Success)
            {
                // The failure is copied into a typed result whose Value is left at its default.
                return authentication_result.AsType<TResult>();
            }

            ILogger logger = _serviceClient.Logger;
            ISession session = _serviceClient.Session;

            Task<TResponse> task = _makeTaskCallback(_serviceClient.Client);
            try
            {
                logger.LogDebugMessage(LogLevel.Trace, "Waiting for task to complete");
                TResponse response = await task.ConfigureAwait(false);

                logger.LogDebugMessage(LogLevel.Trace, "Getting data from response");
                XElement data = _getResponseDataCallback(response);

                if (bool.Parse(data.Attribute("success").Value))
                {
                    logger.LogDebugMessage(LogLevel.Trace, "Processing result");
                    // The process callback runs inside the try, so its exceptions also become an
                    // Error result.
                    return ClientResult.Ok(_processResultCallback(data));
                }
                else
                {
                    logger.LogDebugMessage(LogLevel.Trace, "Processing error");

                    string error_message = data.Attribute("error").Value;

                    if (error_message.StartsWith("[901]"))
                    {
                        logger.LogDebugMessage(LogLevel.Error, error_message);
                        session.Invalidate(_serviceClient.CredentialsProvider);
                        return ClientResult.Unauthorised<TResult>(error_message);
                    }
                    else
                    {
                        return ClientResult.Error<TResult>(error_message);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.LogException(LogLevel.Fatal, ex, false);
                return ClientResult.Error<TResult>(ex.Message);
            }
        }
    }
}
