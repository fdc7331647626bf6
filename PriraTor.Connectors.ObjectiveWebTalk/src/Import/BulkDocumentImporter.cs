/*
 * Runs a document search against the Objective client and pages through the hits, handing each
 * document to an import handler while it tracks progress, cancellation and failures.
 * SearchDocumentsAsync builds the request with a fixed attribute list and placeholder-expanded
 * text and metadata queries, after applying before-search modifiers to the search variables.
 * ImportDocumentsAsync fetches results in blocks of 50 and skips ids already held in the problem
 * set, adding each failed id to it. It stops on the import limit, the problem-id limit, too many
 * consecutive errors, user cancel, or exhausted results. The server-side result set is released in
 * a finally block, and after-search modifiers run only when every reported hit was accounted for.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PriraTor.Connectors.ObjectiveWebTalk.Library;
using PriraTor.Connectors.ObjectiveWebTalk.Library.DataTypes;
using PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Search;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.ObjectiveWebTalk.Import
{
    internal class BulkDocumentImporter
    {
        /// <summary>
        /// Results are fetched in blocks of this size, so block n covers zero-based indices 50n to
        /// 50n+49.
        /// </summary>
        private const int SEARCH_RESULT_PAGE_SIZE = 50;
        /// <summary>
        /// Caps successful imports per run; skipped and failed documents do not count toward it.
        /// </summary>
        public int ImportDocumentLimit { get; set; } = 50;
        /// <summary>
        /// Sent to the server as numResults, capping how many hits the search returns.
        /// </summary>
        public int SearchResultLimit { get; set; } = 1000;
        /// <summary>
        /// The run ends with ActionResult.Error once this many downloads fail in a row; zero or
        /// less disables the check.
        /// </summary>
        public int ConsecutiveErrorLimit { get; set; } = 3;

        /// <summary>
        /// Once the problem-id set holds this many entries the import stops before processing
        /// another block; the value always equals SearchResultLimit.
        /// </summary>
        public int ProblemDocumentLimit => SearchResultLimit;

        private readonly IContext _context;
        private readonly ObjectiveClient _client;

        public BulkDocumentImporter(IContext context, ObjectiveClient client)
        {
            _context = context;
            _client = client;
        }

        /// <summary>
        /// Only builds and sends the request; the returned summary (hit count and result id) is
        /// what ImportDocumentsAsync pages through.
        /// </summary>
        public Task<searchResult> SearchDocumentsAsync(string text_query, string metadata_query, IEnumerable<SearchVariable> search_variables)
        {
            var replacer = new PlaceholderReplacer(_context, search_variables);

            var attribute_list = new List<string>
            {
                "name",
                "idObject",
                "idVersionCurrent",
                "typeFileVersCurr",
                "numBytesFile"
            };

            var request = new searchRequest();
            request.searchInput = new searchRequestSearchInput();
            var search_info = new searchRequestSearchInputSearchInfo();
            search_info.objectTypes = new[] { "document" };
            search_info.attributes = string.Join(",", attribute_list);
            search_info.numResults = SearchResultLimit;
            search_info.numResultsSpecified = true;
            request.searchInput.searchInfo = search_info;

            _context.LogDebugMessage(LogLevel.Debug, "Applying before search modifiers to search variables");
            // Runs before either query is expanded below, so any change a modifier makes to the
            // variables comes before placeholder substitution.
            search_variables.ToList().ForEach(i => i.ApplyModifier(_context, ModifierTypes.BeforeSearch));

            // A null or empty query leaves the field unset on the request.
            if (!string.IsNullOrEmpty(text_query))
            {
                text_query = replacer.Replace(text_query);
                _context.LogDebugMessage(LogLevel.Debug, "Setting text query = " + text_query);
                search_info.textQuery = text_query;
            }

            if (!string.IsNullOrEmpty(metadata_query))
            {
                metadata_query = replacer.Replace(metadata_query);
                _context.LogDebugMessage(LogLevel.Debug, "Parsing metadata query = " + metadata_query);

                search_info.metadataQuery = MetadataQueryParser.Parse(metadata_query);
            }

            return _client.SearchObjectsAsync(request);
        }

        /// <summary>
        /// Returns Cancel on user cancel, Error on too many consecutive failures, and Success
        /// otherwise, including when it stops early on the problem-id limit.
        /// </summary>
        public async Task<ActionResult> ImportDocumentsAsync(string text_query, string metadata_query, IProblemDocumentIds problem_document_ids, IEnumerable<SearchVariable> search_variables, IDocumentImportHandler document_handler)
        {
            using (var progress_item = _context.ProgressItems.CreateItem("Importing from Objective", "Search for documents", 100, 0, _context.OwnerWindow))
            {
                var search_response = await SearchDocumentsAsync(text_query, metadata_query, search_variables).ConfigureAwait(false);

                int search_result_count = 0;
                int import_aborted_count = 0;
                int import_failure_count = 0;

                // For example 120 hits with a limit of 50 gives 50, and StatusMax 51.
                var document_count = Math.Min(ImportDocumentLimit, search_response.numberOfResults);
                progress_item.StatusMax = document_count + 1;

                if (search_response.numberOfResults > 0)
                {
                    var result_fetcher = new SearchResultFetcher(_client, search_response.resultId);

                    // The first block covers items 0 to 49.
                    var range = new ItemRange(0, SEARCH_RESULT_PAGE_SIZE - 1);
                    var search_results = await result_fetcher.GetRangeAsync(range, false).ConfigureAwait(false);

                    // The finally block releases the result set on every exit, including the
                    // Cancel and Error returns inside the loop.
                    try
                    {
                        int consecutive_error_count = 0;

                        while (true)
                        {
                            // Checked only once per block, so failures within a block can push the
                            // set past the limit.
                            if (problem_document_ids.Count >= ProblemDocumentLimit)
                            {
                                _context.LogDebugMessage(LogLevel.Trace, "Too many problem document ids cached, aborting import");
                                break;
                            }

                            var document_infos = new Queue<ObjectInfo>(search_results.Items);
                            var completed_count = search_results.Items.Count;
                            // One-based position used only for the progress text.
                            var item_num = search_results.ItemRange.Start + 1;

                            var display_range = $"{search_results.ItemRange.Start + 1}-{search_results.ItemRange.End + 1}";
                            _context.LogDebugMessage(LogLevel.Debug, $"Processing search results {display_range} of {search_results.SearchResultCount}");

                            // Stops when enough documents have succeeded or this block is used up.
                            while (search_result_count < ImportDocumentLimit && document_infos.Any())
                            {
                                progress_item.Update($"Processing document {item_num} of {search_results.ItemRange.End + 1}", search_result_count);

                                var document_info = document_infos.Dequeue();
                                if (progress_item.UserCancelled)
                                {
                                    _context.LogDebugMessage(LogLevel.Debug, "User cancelled import documents");
                                    progress_item.Complete("Import documents cancelled");
                                    return ActionResult.Cancel;
                                }

                                // Ids already in the set are counted as aborted and not retried.
                                if (problem_document_ids.Contains(document_info.Id))
                                {
                                    _context.LogDebugMessage(LogLevel.Debug, "Skipping problem document id " + document_info.Id);
                                    import_aborted_count += 1;
                                    continue;
                                }

                                using (var download_progress_item = _context.ProgressItems.CreateItem("Downloading document " + document_info.Id, "", 100, 0, _context.OwnerWindow))
                                {
                                    try
                                    {
                                        Progress<int> progress = new Progress<int>((v) => download_progress_item.Update("", v));
                                        // The default token means the handler itself is never
                                        // cancelled; a user cancel is only seen between documents.
                                        await document_handler.ExecuteAsync(document_info, progress, default(System.Threading.CancellationToken)).ConfigureAwait(false);

                                        download_progress_item.Complete("Download document completed");

                                        search_result_count += 1;
                                        // A success breaks any run of failures.
                                        consecutive_error_count = 0;
                                    }
                                    catch (Exception ex)
                                    {
                                        _context.LogException(LogLevel.Error, ex, true);

                                        download_progress_item.Complete("Download document failed");
                                        // Recording the id makes this set skip it whenever it is
                                        // met again.
                                        problem_document_ids.Add(document_info.Id);
                                        consecutive_error_count += 1;
                                        import_failure_count += 1;
                                    }
                                }

                                // With a limit of 3, fail, fail, success, fail leaves the count at
                                // 1; only three failures in a row trigger the abort.
                                if (consecutive_error_count >= ConsecutiveErrorLimit && ConsecutiveErrorLimit > 0)
                                {
                                    _context.LogDebugMessage(LogLevel.Trace, "Too many consecutive documents failed to download");
                                    progress_item.Complete("Too many download errors");
                                    return ActionResult.Error;
                                }

                                item_num += 1;
                            }

                            // Ends paging when the limit is reached or the server reports no
                            // further hits.
                            if (search_result_count >= ImportDocumentLimit || !search_results.HasMoreItems)
                                break;

                            _context.LogDebugMessage(LogLevel.Debug, "Fetching next block of search results");
                            // The next block starts after the last one, so 0-49 is followed by
                            // 50-99.
                            var end = search_results.ItemRange.End + 1;
                            range = new ItemRange(end, end + SEARCH_RESULT_PAGE_SIZE - 1);
                            search_results = await result_fetcher.GetRangeAsync(range, false).ConfigureAwait(false);

                            // An empty block ends paging even if more hits were reported.
                            if (!search_results.Items.Any())
                                break;
                        }
                    }
                    finally
                    {
                        // Dispose of the search results
                        await result_fetcher.GetRangeAsync(new ItemRange(0, 0), true).ConfigureAwait(true);
                    }
                }
                else
                {
                    _context.LogDebugMessage(LogLevel.Debug, "No results found");
                }

                // Every dequeued document lands in exactly one of the three counts, so this is the
                // number of hits taken from the result set.
                var documents_called_count = search_result_count + import_aborted_count + import_failure_count;
                _context.LogDebugMessage(LogLevel.Debug, $"Total documents processed = {documents_called_count}");

                // For example 120 hits with a limit of 50 gives 50, not 120, so the variables are
                // left unchanged.
                if (documents_called_count == search_response.numberOfResults)
                {
                    _context.LogDebugMessage(LogLevel.Debug, "Applying after search modifiers to search variables");
                    search_variables.ToList().ForEach(i => i.ApplyModifier(_context, ModifierTypes.AfterSearch));
                }
                else
                {
                    _context.LogDebugMessage(LogLevel.Debug, "Not updating search variables as more documents might be available");
                }

                progress_item.Complete("Download completed");
                return ActionResult.Success;
            }
        }
    }
}
