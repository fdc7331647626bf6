/*
 * Three immutable result types report the outcome of grid profile calls as a success flag, a
 * payload of one profile or a sequence of them, and an error message, all fixed by the
 * constructor.
 */
using System.Collections.Generic;
using PriraTor.AuthorityServer.Client;
using PriraTor.AuthorityServer.Contracts.LineItems;
using PriraTor.LineItems;
using PriraTor.Models;
using GalmeVik.Common;
using Formatting = Newtonsoft.Json.Formatting;

namespace PriraTor.LineItems.Remoting
{
    /// <summary>
    /// Outcome of a call. When Success is false, ErrorMessage carries the reason and Result may not
    /// be set.
    /// </summary>
    public class CreateGridProfileResult
    {
        public bool Success { get; }

        public GridProfile Result { get; }

        public string ErrorMessage { get; }

        /// <summary>
        /// Values are stored as given, without checks, so Success and Result are not forced to
        /// agree.
        /// </summary>
        public CreateGridProfileResult(bool success, GridProfile result, string error_message)
        {
            Success = success;
            Result = result;
            ErrorMessage = error_message;
        }
    }

    public class GetGridProfilesListResult
    {
        public bool Success { get; }

        public IEnumerable<GridProfile> Result { get; }

        public string ErrorMessage { get; }

        /// <summary>
        /// The sequence is kept as passed, not copied, so an empty or null Result alone does not
        /// signal failure; read Success.
        /// </summary>
        public GetGridProfilesListResult(bool success, IEnumerable<GridProfile> result, string error_message)
        {
            Success = success;
            Result = result;
            ErrorMessage = error_message;
        }
    }

    public class GridProfileResult
    {
        public bool Success { get; }

        public GridProfile Result { get; }

        /// <summary>
        /// Read from Result on each access, so it is null whenever Result is null.
        /// </summary>
        public string Name => Result?.Name;

        public string ErrorMessage { get; }

        public GridProfileResult(bool success, GridProfile result, string error_message)
        {
            Success = success;
            Result = result;
            ErrorMessage = error_message;
        }
    }
}
