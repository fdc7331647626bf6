/*
 * Reports server statistics derived on each read from a shared PerformanceCounter and the local
 * time at construction.
 */
namespace PriraTor.WebServices.Metrics
{
	using System;

	public class ServerMetrics
	{
		private DateTime _startedAt;
		private PerformanceCounter _counter;

		public ServerMetrics()
		{
			_startedAt = DateTime.Now;
			_counter = new PerformanceCounter();
		}

		public DateTime StartedAt { get { return _startedAt; } }

		internal PerformanceCounter Counter { get { return _counter; } }

		public long TotalRequests {
			get {
				return Counter.NumberOfRequests;
			}
		}

		public TimeSpan TotalElapsedTime {
			get {
				return TimeSpan.FromTicks(Counter.ElapsedTicks);
			}
		}

		public TimeSpan AverageTimePerCall {
			get {
				if (Counter.NumberOfRequests > 0 && Counter.ElapsedTicks > 0) {
					// Average ticks are rounded half away from zero. For example, 10 ticks over 4
					// requests gives 2.5, which becomes 3 ticks.
					return TimeSpan.FromTicks(Convert.ToInt64(Math.Round((decimal) Counter.ElapsedTicks / Counter.NumberOfRequests, MidpointRounding.AwayFromZero)));
				} else {
					return TimeSpan.Zero;
				}
			}
		}

		public decimal AverageCallsPerSecond {
			get {
				if (Counter.NumberOfRequests > 0) {
					// Requests are divided by seconds since construction and rounded to three
					// decimals. For example, 5 requests over 2 seconds gives 2.5.
					return Convert.ToDecimal(Math.Round(Counter.NumberOfRequests / (DateTime.Now - _startedAt).TotalSeconds, 3, MidpointRounding.AwayFromZero));
				} else {
					return decimal.Zero;
				}
			}
		}
	}
}
