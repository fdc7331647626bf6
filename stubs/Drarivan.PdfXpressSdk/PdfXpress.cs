// Stand-in for the vendor PDF SDK's component (PdfXpress): the application only creates it and makes the licensing
// calls, which are accepted and unlock nothing.
using System.ComponentModel;

namespace Drarivan.PdfXpressSdk
{
    public class Licensing
    {
        public void SetSolutionName(string name) { }
        public void SetSolutionKey(int key1, int key2, int key3, int key4) { }
        public void SetOEMLicenseKey(string key) { }
    }

    public class PdfXpress : Component
    {
        public Licensing Licensing { get; } = new Licensing();
    }
}
