using System.Collections.Generic;

namespace GalmeVik.Routing
{
    /// <summary>
    /// The files left beside a routed file that failed (RouteProcessor.GetRemainingFilesLists):
    /// which go to the error folder with it, which are deleted, and which are left alone.
    /// </summary>
    internal class RemainingFilesLists
    {
        /// <summary>Files of the same name whose type is not an image.</summary>
        internal List<string> FilesToMoveToErrors { get; } = new List<string>();

        /// <summary>Image files of the same name in another format.</summary>
        internal List<string> FilesToDelete { get; } = new List<string>();

        /// <summary>Files of another name.</summary>
        internal List<string> VersionFilesToIgnore { get; } = new List<string>();

        /// <summary>Read-only, hidden or system files.</summary>
        internal List<string> AttributeFilesToIgnore { get; } = new List<string>();
    }
}
