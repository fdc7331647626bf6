using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Linq;

namespace PriraTor.Connectors.Sdk.Service
{
    /// <summary>
    /// Outcome of a service action: a status and the error messages that go with it. The action
    /// results (browse, search, ...) add their data to it.
    /// </summary>
    public class ActionResult
    {
        public ActionResult() : this(StatusCodes.Success)
        {
        }

        public ActionResult(StatusCodes status) : this(status, (IEnumerable<string>)null)
        {
        }

        [OverloadResolutionPriority(1)]
        public ActionResult(StatusCodes status, string error)
            : this(status, string.IsNullOrEmpty(error) ? null : new[] { error })
        {
        }

        public ActionResult(StatusCodes status, IEnumerable<string> errors)
        {
            Status = status;
            Errors = errors?.ToList() ?? new List<string>();
        }

        public StatusCodes Status { get; set; }
        public IEnumerable<string> Errors { get; set; }

        /// <summary>
        /// Set when the user must sign in again interactively before the action can succeed.
        /// </summary>
        public bool InteractiveAuthorisationRequired { get; set; }
    }
}
