using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    /// <summary>
    /// Class for keeping track of the number of chars in a LiveField for the purpose of
    /// knowning when an ocr has been corrected (since text correction from ocr doesn't raise 
    /// the HasChanged flag.)
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8FAC4074-645B-4A18-BA26-CBFFA1B85391")]
    public class OICounter : OICounterInterface
    {
        private object _syncObject = new object();
        private bool _isDirty;
        /// <summary>
        /// The getter reads without the lock; the setter and the counter methods update under it,
        /// so a read may not reflect a write still in progress.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                return _isDirty;
            }
            set
            {
                lock (_syncObject)
                {
                    _isDirty = value;
                }
            }
        }

        private int _count;
        public int Count
        {
            get
            {
                return _count;
            }
        }

        /// <summary>
        /// Count and the dirty flag change together under one lock, so no caller sees a new count
        /// with a stale flag.
        /// </summary>
        public void Increment()
        {
            lock (_syncObject)
            {
                _count++;
                _isDirty = true;
            }
        }

        public void Decrement()
        {
            lock (_syncObject)
            {
                // Not clamped, so Count can go negative.
                _count--;
                _isDirty = true;
            }
        }

        /// <summary>
        /// The only place that clears the dirty flag together with the count.
        /// </summary>
        public void Reset()
        {
            lock (_syncObject)
            {
                _count = 0;
                _isDirty = false;
            }
        }

    }
}
