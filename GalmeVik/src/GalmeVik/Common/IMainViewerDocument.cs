using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    /// <summary>
    /// Sub-interface containing document specific methods.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("124CA6CE-5DEE-461A-9EAB-5A5BF38F53C6"),
     ComVisible(true)]
    public interface IMainViewerDocument
    {
        /// <summary>
        /// The input page count of the current document (to check that it is not greater or
        /// less than the expected count expected).
        /// </summary>
        int CurrentDocumentInputPageCount { get; }

        /// <summary>
        /// Returns true if the main viewer has a document loaded.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool DocumentIsLoaded();
    }
}
