using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    /// <summary>
    /// A cancellation flag shared by a source and its token; either side may set it, and only the
    /// source resets it for another run.
    /// </summary>
    [ComVisible(true), Guid("7F3A1C52-9B84-4E0F-A5D2-3C6E8B1F4A90")]
    [ClassInterface(ClassInterfaceType.None)]
    public class OICancellationTokenSource : OICancellationTokenSourceInterface
    {
        private volatile bool _cancelled;

        public OICancellationTokenSource()
        {
            Token = new OICancellationToken(this);
        }

        public OICancellationToken Token { get; }

        public bool IsCancellationRequested => _cancelled;

        public void Cancel()
        {
            _cancelled = true;
        }

        public void Reset()
        {
            _cancelled = false;
        }
    }

    [ComVisible(true), Guid("2B9D6E41-0C7A-4F58-8E13-D5A4F6C2B7E3")]
    [ClassInterface(ClassInterfaceType.None)]
    public class OICancellationToken : OICancellationTokenInterface
    {
        private readonly OICancellationTokenSource _source;

        internal OICancellationToken(OICancellationTokenSource source)
        {
            _source = source;
        }

        public bool IsCancellationRequested => _source.IsCancellationRequested;

        public void Cancel()
        {
            _source.Cancel();
        }
    }
}
