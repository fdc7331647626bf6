/*
 * Delegate type for fetching one page of an API collection by offset and limit.
 */
using System.Threading.Tasks;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models;

namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Virtualisation
{
	public delegate Task<ApiCollection<T>> FetchAsyncDelegate<T>(int offset, int limit);
}
