using System;


namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    /// <summary>
    /// Specifies a task's deadline type.
    /// </summary>
    public enum DeadlineTypes
    {
        /// <summary>
        /// No deadline (instructions only).
        /// </summary>
        None,
        /// <summary>
        /// A specific date and time.
        /// </summary>
        Date,
        /// <summary>
        /// A specified period of time, e.g. 1 year 2 months 10 days and 5 hours
        /// </summary>
        Period
    }

    /// <summary>
    /// Specifies a task's default properies, i.e. recipient, deadline type, deadline time and period.
    /// </summary>
    public struct TaskDefaults
    {
        /// <summary>
        /// The recipient ECM user Id.
        /// </summary>
        public int RecipientId;
        /// <summary>
        /// The deadline type.
        /// </summary>
        public DeadlineTypes Deadline;
        /// <summary>
        /// The deadline date/time.
        /// </summary>
        public DateTime Date;
        /// <summary>
        /// Months (if the deadline type is Period).
        /// </summary>
        public int Months;
        /// <summary>
        /// Days (if the deadline type is Period).
        /// </summary>
        public int Days;
        /// <summary>
        /// Hours (if the deadline type is Period).
        /// </summary>
        public int Hours;
        /// <summary>
        /// Minutes (if the deadline type is Period).
        /// </summary>
        public int Minutes;
        /// <summary>
        /// Working days (if the deadline type is Period).
        /// </summary>
        public int WorkingDays;
    }
}
