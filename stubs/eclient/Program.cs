// Stand-in for eclient.exe, the product's client program (not in this repository, not rebuilt). It shows that the
// main application's client hand-off started it: it writes the arguments it was given and exits with 0.
using System;

namespace EClient
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            Console.WriteLine("eclient stand-in: " + string.Join(" ", args));
            return 0;
        }
    }
}
