using System.Data;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.Sdk.Client.Actions
{
    /// <summary>
    /// The outcome of a table query: Result, and the table (Value) or the reason (ErrorMessage).
    /// </summary>
    public class TableQueryResult
    {
        private TableQueryResult(ActionResult result, DataTable value, string error_message)
        {
            Result = result;
            Value = value;
            ErrorMessage = error_message;
        }

        public ActionResult Result { get; }
        public DataTable Value { get; }
        public string ErrorMessage { get; }

        public static TableQueryResult Success(DataTable value)
        {
            return new TableQueryResult(ActionResult.Success, value, null);
        }

        public static TableQueryResult Error(string error_message)
        {
            return new TableQueryResult(ActionResult.Error, null, error_message);
        }
    }

    /// <summary>
    /// Fills a grid from the connector's data.
    /// </summary>
    public interface ITableQuery : IActionProvider
    {
        Task<TableQueryResult> ExecuteQueryAsync(IContext context, ISettings connection_settings, ISettings query_settings, CancellationToken cancellation_token);
    }
}
