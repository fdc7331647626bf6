/*
 * Times each MVC action and adds the elapsed Stopwatch ticks to the shared ServerMetrics counter.
 */
using System.Diagnostics;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.Filters;
using PriraTor.WebServices.Metrics;

namespace PriraTor.WebServices.Filters
{
    internal class PerformanceCounterFilter : IAsyncActionFilter
    {
        private readonly ServerMetrics _serverMetrics;

        public PerformanceCounterFilter(ServerMetrics server_metrics)
        {
            _serverMetrics = server_metrics;
        }


        public async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
        {
            var sw = new Stopwatch();

            sw.Start();
            await next();
            sw.Stop();

            // ElapsedTicks counts Stopwatch ticks, whose length follows Stopwatch.Frequency, not
            // 100-nanosecond TimeSpan ticks.
            _serverMetrics.Counter.IncrementBy(sw.ElapsedTicks);
        }
    }
}
