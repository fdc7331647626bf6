/*
 * Wraps either a job or a route and forwards batch-numbering settings to whichever one it holds,
 * so callers can read and update the prefix and suffix without checking which kind they have.
 */
using PriraTor.Models;
using PriraTor.Primitives.Extensions;

namespace GalmeVik.Settings
{
    /// <summary>
    /// Used to track if a job but now route
    /// </summary>
    public class JobOrRoute
    {
        /// <summary>
        /// Each constructor fills only one of the two properties, and the private setters keep it
        /// that way after construction.
        /// </summary>
        public JobOrRoute(Job job)
        {
            Job = job;
        }

        public JobOrRoute(Route route)
        {
            Route = route;
        }

        public Job Job { get; private set; }
        public Route Route { get; private set; }

        public bool IsJob => Job != null;

        public bool IsRoute => Route != null;

        /// <summary>
        /// Job takes precedence: when Job is set, the route is never consulted; otherwise the
        /// route's value is used.
        /// </summary>
        public BatchIdentifierSources BatchIdentifierSource =>
            IsJob ? Job.BatchIdentifierSource : Route.BatchIdentifierSource;

        public string BatchPrefix => IsJob ? Job.BatchPrefix.NonNull() : Route.BatchPrefix.NonNull();

        public string IncrementingBatchSuffix
        {
            get => IsJob ? Job.IncrementingBatchSuffix.NonNull() : Route.IncrementingBatchSuffix.NonNull();
            // Writes go to the same object that reads come from, so the next get reads this value
            // back through NonNull.
            set
            {
                if (IsJob)
                {
                    Job.IncrementingBatchSuffix = value;
                    return;
                }

                Route.IncrementingBatchSuffix = value;
            }
        }
    }
}
