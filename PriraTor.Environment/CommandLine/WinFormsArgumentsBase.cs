using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace PriraTor.Environment.CommandLine
{
    /// <summary>
    /// The help and version switches of a Windows Forms program. <see cref="ApplyActions"/> shows the parser's help text or the
    /// program's version: on the console when the process has one, otherwise in a message box.
    /// </summary>
    public class WinFormsArgumentsBase
    {
        private readonly ArgumentParser _parser;

        /// <param name="parser">The parser the program's other option groups also register with.</param>
        /// <param name="prefix">The switch prefix, e.g. "-" for "-?", "-help" and "-version".</param>
        public WinFormsArgumentsBase(ArgumentParser parser, string prefix)
        {
            _parser = parser ?? throw new ArgumentNullException(nameof(parser));
            prefix = prefix ?? "";
            HelpArgument = parser.AddComplex("help", ArgumentSwitch.CreateList($"{prefix}?,{prefix}h", $"{prefix}help"), "Show this help");
            VersionArgument = parser.AddComplex("version", ArgumentSwitch.CreateList(null, $"{prefix}version"), "Show the version");
        }

        public ArgumentDetails HelpArgument { get; }

        public ArgumentDetails VersionArgument { get; }

        /// <summary>
        /// Shows the help or version when asked for. Returns false only when the text could not be shown.
        /// </summary>
        public bool ApplyActions()
        {
            try
            {
                if (HelpArgument.Provided)
                {
                    Show(ProgramName + Console.Out.NewLine + Console.Out.NewLine + _parser.GetHelpText());
                }
                else if (VersionArgument.Provided)
                {
                    Show(ProgramName + " " + ProgramVersion);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static Assembly ProgramAssembly => Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();

        private static string ProgramName => Path.GetFileNameWithoutExtension(ProgramAssembly.Location);

        private static string ProgramVersion
        {
            get
            {
                var location = ProgramAssembly.Location;
                var file_version = string.IsNullOrEmpty(location) ? null : FileVersionInfo.GetVersionInfo(location).FileVersion;
                return string.IsNullOrEmpty(file_version) ? ProgramAssembly.GetName().Version.ToString() : file_version;
            }
        }

        private void Show(string text)
        {
            if (Console.OpenStandardOutput() != Stream.Null)
            {
                Console.WriteLine(text);
            }
            else
            {
                MessageBox.Show(text, ProgramName);
            }
        }
    }
}
