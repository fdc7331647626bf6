/*
 * Keeps a bounded list of log events in arrival order and drops the oldest from the front whenever
 * Capacity is exceeded; a capacity of zero makes Add ignore events. EventLogManager uses it for
 * its startup, context and error buffers. When a cache is full, NewOrRecycleEvent hands back its
 * oldest object for reuse.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalmeVik.Logging
{
    /// <summary>
    /// Keep recent instances of events logged so they can be replayed when a sink target appears, or when a failure occurs.
    /// </summary>
    internal class EventCache
    {
        List<LogEventDetails> _events = new List<LogEventDetails>();
        private int _capacity;

        public EventCache(int capacity = 0)
        {
            _capacity = capacity;
        }

        public int Capacity
        {
            get { return _capacity; }
            set
            {
                _capacity = value;
                if (_capacity < _events.Count)
                {
                    // Shrinking trims the oldest entries first: with 250 stored, setting the
                    // capacity to 100 removes the first 150.
                    _events.RemoveRange(0, _events.Count - _capacity);
                }
            }
        }

        public int Count
        {
            get { return _events.Count; }
        }

        public bool IsFull
        {
            // With a capacity of 0 this is true even when the cache is empty.
            get { return _events.Count >= Capacity; }
        }

        public void Add(LogEventDetails log_event)
        {
            if ((_capacity == 0))
            {
                return;
            }
            _events.Add(log_event);
            if ((_capacity < _events.Count))
            {
                _events.RemoveRange(0, _events.Count - _capacity);
            }
        }

        public LogEventDetails this[int index]
        {
            get { return _events[index]; }
        }

        public IEnumerable<LogEventDetails> Events
        {
            get { return _events; }
        }

        public LogEventDetails NewOrRecycleEvent()
        {
            // The object is removed before it is returned, so it is never held twice once it is
            // added again. Text and SeverityLevel keep their old values, and the caller must
            // overwrite them.
            if (IsFull && (_capacity > 0))
            {
                LogEventDetails old_obj = _events[0];
                _events.RemoveAt(0);
                old_obj.Index = 0;
                old_obj.EventCode = 0;
                old_obj.EventTime = DateTime.Now;
                return old_obj;
            }
            return new LogEventDetails();
        }

        public void Clear()
        {
            _events.Clear();
        }
    }
}
