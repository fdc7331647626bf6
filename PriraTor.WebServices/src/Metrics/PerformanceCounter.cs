/*
 * Accumulates a request count and total elapsed ticks under one lock. Each increment updates both
 * fields together, and reads take the same lock so the 64-bit values are read whole.
 */
namespace PriraTor.WebServices.Metrics
{
	internal class PerformanceCounter
	{
		private readonly object _locker = new object();

		private long _numberOfRequests = 0;
		private long _elapsedTicks = 0;

		public void IncrementBy(long elapsed_ticks)
		{
			lock (_locker) {
				_elapsedTicks += elapsed_ticks;
				_numberOfRequests++;
			}
		}

		public long NumberOfRequests {
			get {
				lock(_locker) {
					return _numberOfRequests;
				}
			}
		}

		public long ElapsedTicks {
			get {
				lock (_locker) {
					return _elapsedTicks;
				}
			}
		}
	}
}
