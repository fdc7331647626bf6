using System;
using System.Collections.Generic;
using System.Linq;

namespace XeroPlugin.Xero
{
    /// <summary>
    /// Reads every page from an endpoint that has a Page(int) method returning the endpoint and a
    /// parameterless Find method. Both are bound by name when the reader is built.
    /// </summary>
    public class EndpointPageReader<EndpointType, ResultType>
    {       
        private readonly EndpointType _readEndpoint;
        // These are delegates to the 'Page' setter and 'Find' methods
        private delegate EndpointType SetPageDelegate(int page_number);
        private readonly SetPageDelegate _setPageDelegate;
        private delegate IEnumerable<ResultType> FindDelegate();
        private readonly FindDelegate _findDelegate;

        // Max page size supported by the endpoint
        private const int PAGE_SIZE = 100;

        public EndpointPageReader(EndpointType read_endpoint)
        {
            // A missing method or a mismatched signature fails here, at construction, rather than
            // during reading. The cause is logged before the generic exception.
            try
            {
                _readEndpoint = read_endpoint;
                _setPageDelegate = (SetPageDelegate)Delegate.CreateDelegate(typeof(SetPageDelegate), read_endpoint, "Page");
                _findDelegate = (FindDelegate)Delegate.CreateDelegate(typeof(FindDelegate), read_endpoint, "Find");
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                throw new Exception("Endpoint does not support paging");
            }
        }

        public List<ResultType> ReadAll()
        {
            List<ResultType> results = new List<ResultType>();

            bool more_results = false;
            int page_index = 1;

            // Keep querying the Find method, increasing the page index, until we find no more results
            for (; page_index == 1 || more_results; page_index++)
            {
                // The page is set before each Find, so each call asks for that page.
                _setPageDelegate(page_index);
                Connection.Logger.LogInfoNormal("Getting page {0} results", page_index);
                IEnumerable<ResultType> page_results = _findDelegate();

                if (page_results != null && page_results.Count() > 0)
                {
                    // For 250 results, pages hold 100, 100 and 50. Since 50 % 100 is not 0,
                    // reading stops after three requests. Exactly 200 results needs a third
                    // request that returns nothing.
                    results.AddRange(page_results);
                    // If the number of results is greater than or equal to the page size, there are possibly more results to pull
                    more_results = page_results.Count() % PAGE_SIZE == 0;
                }
                else
                {
                    more_results = false;
                }
            }
            Connection.Logger.LogInfoDetail("No more pages to read");
            // The loop increments page_index once past the last page requested, hence the minus
            // one.
            Connection.Logger.LogInfoDetail("Total pages = {0}", page_index - 1);
            return results;
        }
    }
}
