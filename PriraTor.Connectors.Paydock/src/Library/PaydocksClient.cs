/*
 * Wraps the Paydock SDK's gateway, vault, customer and charge services so that each call gives
 * back a ClientResult instead of throwing. The constructor passes the environment and keys to the
 * SDK's static Config.Initialise before any service is built. Every public method builds a fresh
 * service object inside ClientCall, which catches any exception, logs it and turns it into an
 * error result. The SDK calls are synchronous and the async lambdas never await, so the work runs
 * on the caller's thread before the Task is returned.
 */
using PriraTor.Connectors.Sdk.Core;
using Paydock_dotnet_sdk.Models;
using Paydock_dotnet_sdk.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Environment = Paydock_dotnet_sdk.Services.Environment;

namespace PriraTor.Connectors.Paydock.Library
{
    internal class PaydocksClient
    {
        private ILogger _logger;
        private ClientLogger _loggerCallback;
        private ClientExceptionLogger _exceptionLoggerCallback;

        public ClientLogger LoggerCallback { get => _loggerCallback; set => _loggerCallback = value; }
        public ClientExceptionLogger ExceptionLoggerCallback { get => _exceptionLoggerCallback; set => _exceptionLoggerCallback = value; }

        public PaydocksClient(ILogger logger, Environment environment, string public_key, string secret_key)
        {
            _logger = logger;
            // Messages go to the logger's debug method by default. The exception callback starts
            // null, so LogException does nothing until ExceptionLoggerCallback is set.
            _loggerCallback = new ClientLogger(logger.LogDebugMessage);
            // The secret key is passed before the public key, the reverse of this constructor's
            // parameter order.
            Config.Initialise(environment, secret_key, public_key);
        }

        public void LogMessage(LogLevel log_level, string message)
        {
            _loggerCallback?.Invoke(log_level, message);
        }

        public void LogException(LogLevel log_level, Exception ex, bool log_inner_exceptions = false)
        {
            _exceptionLoggerCallback?.Invoke(log_level, ex, log_inner_exceptions);
        }

        /// <summary>
        /// Logs at Error with inner exceptions included. A ResponseException yields the API's own
        /// error message from ErrorResponse; any other exception yields its Message.
        /// </summary>
        private ClientResult<TResult> ProcessException<TResult>(Exception ex)
        {
            LogException(LogLevel.Error, ex, true);
            if (ex is ResponseException rex)
            {
                return ClientResult<TResult>.Error(rex.ErrorResponse.ErrorMessage);
            }
            return ClientResult<TResult>.Error(ex.Message);
        }

        private async Task<ClientResult<TResult>> ClientCall<TResult>(Func<Task<ClientResult<TResult>>> func)
        {
            try
            {
                return await func().ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                return ProcessException<TResult>(ex);
            }
        }

        /// <summary>
        /// Does the same as the generic overload for calls that carry no result value. The error
        /// built as ClientResult&lt;object&gt; is handed back as a plain ClientResult.
        /// </summary>
        private async Task<ClientResult> ClientCall(Func<Task<ClientResult>> func)
        {
            try
            {
                return await func().ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                return ProcessException<object>(ex);
            }
        }

        public Task<ClientResult<List<GatewayData>>> GetGatewaysAsync()
        {
            return ClientCall(async () =>
            {
                // This method checks IsSuccess itself rather than using ClientResult.From. On
                // success the gateway array becomes a list; otherwise the response's error text
                // becomes the result's error.
                var response = new Gateways().Get();
                if (response.IsSuccess)
                {
                    return ClientResult<List<GatewayData>>.Ok(response.resource.data.ToList());
                }
                return ClientResult<List<GatewayData>>.Error(response.error);
            });
        }

        public Task<ClientResult<VaultResponse>> GetPaymentSourceAsync(string vault_token)
        {
            return ClientCall(async () =>
            {
                var service = new Vault();
                var response = service.GetToken(vault_token);
                return ClientResult<VaultResponse>.From(response);
            });
        }

        public Task<ClientResult<CustomerResponse>> AddCustomerAsync(PaymentSource source, string first_name, string last_name, string email)
        {
            return ClientCall(async () =>
            {
                var request = new CustomerRequest
                {
                    first_name = first_name,
                    last_name = last_name,
                    email = email,
                    payment_source = source
                };

                var service = new Customers();
                var response = service.Add(request);

                return ClientResult<CustomerResponse>.From(response);
            });
        }
        /// <summary>
        /// Sends a caller-built request as it stands, for cases needing fields beyond name, email
        /// and payment source.
        /// </summary>
        public Task<ClientResult<CustomerResponse>> AddCustomerAsync(CustomerRequest customer)
        {
            return ClientCall(async () =>
            {
                var service = new Customers();
                var response = service.Add(customer);

                return ClientResult<CustomerResponse>.From(response);
            });
        }

        public Task<ClientResult<VaultResponse>> AddCardtoVaultAsync(VaultRequest vault_item)
        {
            return ClientCall(async () =>
            {
                var service = new Vault();
                var response = service.CreateToken(vault_item);
                return ClientResult<VaultResponse>.From(response);
            });
        }

        /// <summary>
        /// The amount goes into the request unchanged, and the currency is "AUD" unless the caller
        /// gives another.
        /// </summary>
        public Task<ClientResult<ChargeResponse>> AddChargeAsync(Customer customer, decimal amount, string currency = "AUD")
        {
            return ClientCall(async () =>
            {
                var request = new ChargeRequest
                {
                    amount = amount,
                    currency = currency,
                    customer = customer
                };

                var service = new Charges();
                var response = service.Add(request);

                return ClientResult<ChargeResponse>.From(response);
            });
        }
    }
}
