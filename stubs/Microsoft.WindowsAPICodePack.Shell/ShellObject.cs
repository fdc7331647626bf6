// Stand-in for the Windows API Code Pack's shell items (Microsoft.WindowsAPICodePack.Shell.dll,
// namespace Microsoft.WindowsAPICodePack.Shell): a file-system path and nothing more.
using System.IO;

namespace Microsoft.WindowsAPICodePack.Shell
{
    public abstract class ShellObject
    {
        private readonly string _parsing_name;

        protected ShellObject(string parsing_name)
        {
            _parsing_name = Path.GetFullPath(parsing_name);
        }

        public virtual string ParsingName
        {
            get { return _parsing_name; }
        }
    }

    /// <summary>
    /// A folder.
    /// </summary>
    public class ShellContainer : ShellObject
    {
        public ShellContainer(string parsing_name) : base(parsing_name) { }
    }

    public class ShellFile : ShellObject
    {
        public ShellFile(string parsing_name) : base(parsing_name) { }
    }
}
