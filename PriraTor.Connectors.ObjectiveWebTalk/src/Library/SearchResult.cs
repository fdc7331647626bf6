using System.Collections.Generic;
using PriraTor.Connectors.ObjectiveWebTalk.Library.DataTypes;
using System.Threading.Tasks;
using PriraTor.Connectors.ObjectiveWebTalk.WebTalk.FetchService;
using System.Linq;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.ObjectiveWebTalk.Library
{
    /// <summary>
    /// Pages through a server-side search result set. SearchResultFetcher holds a client and a
    /// result id and turns each fetched range into a SearchResultPage of converted objects, with
    /// the range the server actually returned and a flag showing whether items remain. ItemRange is
    /// an inclusive, zero-based start and end pair that rejects a negative start or an end below
    /// the start.
    /// </summary>
    public class SearchResultPage
    {
        public string SearchResultId { get; set; }

        public List<ObjectInfo> Items { get; set; }

        public ItemRange ItemRange { get; set; }

        public int SearchResultCount { get; set; }

        public bool HasMoreItems { get; set; }
    }

    internal class SearchResultFetcher
	{
		public ObjectiveClient Client { get; }
		public string SearchResultId { get; }

		public SearchResultFetcher(ObjectiveClient client, string search_result_id)
		{
			Client = client;
			SearchResultId = search_result_id;
		}

		public async Task<SearchResultPage> GetRangeAsync(ItemRange item_range, bool close_result_set)
		{
			// When close_result_set is true, it is passed to the client along with the range, so
			// the fetch that ends paging can also close the result set.
			var result = await Client.FetchSearchResultsAsync(SearchResultId, item_range, close_result_set).ConfigureAwait(false);
			var metadata = result?.fetchSearchItems?.searchResult?.Select(item => Converters.ObjectTypeConverter.ConvertToObjectInfo(item.@object));

			return new SearchResultPage
			{
				SearchResultId = SearchResultId,
                Items = metadata?.ToList() ?? new List<ObjectInfo>(),
                ItemRange = new ItemRange(result.rangeStart, result.rangeEnd),
                SearchResultCount = result.numOfResults,
                HasMoreItems = result.rangeEnd < result.numOfResults - 1
			};
		}
	}

	public class ItemRange
	{
		public int Start { get; }

		public int End { get; }

		public ItemRange(int start, int end)
		{
            if (start < 0) { throw new System.ArgumentOutOfRangeException(nameof(start)); }
            if (end < start) { throw new System.ArgumentOutOfRangeException(nameof(end)); }
			Start = start;
			End = end;
		}

        public override string ToString()
        {
            // For example, Start 0 and End 9 give "0-9".
            return $"{Start}-{End}";
        }
    }
}
