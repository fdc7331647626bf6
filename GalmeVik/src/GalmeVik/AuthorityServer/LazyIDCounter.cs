using System;
using PriraTor.AuthorityServer.Contracts.Models;

namespace GalmeVik.AuthorityServer
{
    /// <summary>
    /// An identity counter that needs to be retrieved from the server
    /// </summary>
    public class LazyIDCounter
    {
        /// <summary>
        /// Gets the name of the ID counter
        /// </summary>
        public string CounterName { get; private set; }

        /// <summary>
        /// Gets the request ID within a batch of calls to <see cref="IdentityCounterClient.NextValueMany"/>
        /// </summary>
        public Guid RequestID { get; private set; }

        private IDCounter _counterData;

        /// <summary>
        /// Gets or sets the identity counter data
        /// </summary>
        public IDCounter CounterData
        {
            get => _counterData;
            set => _counterData = value;
        }

        /// <summary>
        /// Gets the resulting output value of the counter
        /// </summary>
        public string OutputValue => _counterData?.OutputValue;

        public string ErrorMessage { get; set; }

        /// <summary>
        /// A counter has a value only when the server returned a non-empty output and no error was
        /// recorded; data present together with an error message still counts as no value.
        /// </summary>
        public bool HasValue => !string.IsNullOrEmpty(OutputValue) && string.IsNullOrEmpty(ErrorMessage);

        /// <summary>
        /// The request ID ties this counter to its entry within one batched request; the counter
        /// data is filled in later.
        /// </summary>
        public LazyIDCounter(string counter_name, Guid request_id)
        {
            CounterName = counter_name;
            RequestID = request_id;
        }
    }
}
