using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PriraTor.Connectors.Sdk.Client
{
    /// <summary>
    /// One progress bar shown by the host while a connector works; disposing it closes it.
    /// </summary>
    public interface IProgressItem : IDisposable
    {
        int StatusMax { get; set; }
        string StatusMessage { get; set; }
        int StatusValue { get; set; }
        string Title { get; set; }
        bool UserCancelled { get; set; }

        void Complete(string status_message);
        void Update(string status_message, int status_value);
    }

    /// <summary>
    /// The progress items of the current call (023's ProgressItems).
    /// </summary>
    public interface IProgressItems : IReadOnlyList<IProgressItem>
    {
        IProgressItem CreateItem(string title, string status_message, int status_max = 100, int status_value = 0, IWin32Window owner = null);
    }
}
