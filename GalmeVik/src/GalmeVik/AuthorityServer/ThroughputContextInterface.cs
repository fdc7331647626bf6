using GalmeVik.Common;
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.AuthorityServer
{
    /// <summary>
    /// COM clients use this IUnknown interface; moving members changes the vtable layout.
    /// </summary>
    [ComVisible(true)]
    [Guid("C173233C-5FB5-4C1E-B20F-DA04860EFFBF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ThroughputContextInterface
    {
        // Turns on throughput mode logic - allows us to track concurrent pages processed and close the client application if it exceeds the number of concurrent pages
        bool ThroughputMode
        {
            // Marshalled as VARIANT_BOOL, so true is -1 over COM.
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }
        // Count and quota includes page counts, otherwise just documents
        bool PageMode
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }
        // Counter Name e.g. HMACSHA1 - license/guid/counter.dat
        string CounterName { get; set; }
        // Date the counter was created to find out the quota period start
        DateTime Created { get; set; }
        // Date the quota period expires
        DateTime Expires { get; set; }
        // Quota of pages/files allowed
        int Quota { get; set; }
        // Current count of pages/files used in the current quota period
        int CurrentCount { get; set; }
        /// <summary>
        /// Returns letters and digits only, so the result can be used in a file name.
        /// </summary>
        string GetCounterName(string license_string);
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool UpdateCounterStatus();
        /// <summary>
        /// Queues the document and tries to send it; it returns nothing, so failures show only in
        /// the log.
        /// </summary>
        void AddDocument(string filename, int pages);
        /// <summary>
        /// Marshalled as VARIANT_BOOL, so COM callers test against -1 for true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Check(Common.AppContext context);
    }
}
