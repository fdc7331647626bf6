/*
 * Tests the start-up command line parser. A StartupArguments instance registers the help and
 * version switches and the server and shared option groups on one lenient parser. Each test parses
 * an argument array or a single string, then reads back each option's Provided, ProvidedInvalid
 * and Values, or the result's Succeeded, Errors and UnknownArguments. Help and version text is
 * written to the console by ApplyActions, so CaptureConsole redirects Console.Out around that call
 * and returns what was written. The help and version tests parse before calling ApplyActions,
 * because its output depends on which switch the parse recorded.
 */
using System;
using System.IO;
using System.Linq;
using GalmeVik.StartupAndExit;
using PriraTor.Environment.CommandLine;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// The command line parser as the main application's start uses it: one parser, the help/version switches and the
    /// application's own option groups (SharedArguments, ServerCommandLineOnlyArguments) registered on it.
    /// </summary>
    public class EnvironmentTests
    {
        /// <summary>
        /// Holds one parser and the three option groups built on it. Each group is constructed with
        /// the parser, so the switches it declares are recognised by that parser, and its option
        /// objects reflect every later Parse call.
        /// </summary>
        private class StartupArguments
        {
            /// <summary>
            /// The false second argument makes this parser lenient: unrecognised arguments are
            /// collected in UnknownArguments and the parse still succeeds. The last test builds a
            /// strict parser with true instead.
            /// </summary>
            public readonly ArgumentParser Parser = new ArgumentParser("General Options", false);
            public readonly WinFormsArgumentsBase WinForms;
            public readonly ServerCommandLineOnlyArguments Server;
            public readonly SharedArguments Shared;

            public StartupArguments()
            {
                WinForms = new WinFormsArgumentsBase(Parser, "-");
                Server = new ServerCommandLineOnlyArguments(Parser);
                Shared = new SharedArguments(Parser);
            }
        }

        /// <summary>
        /// Swaps Console.Out for a StringWriter while action runs, and restores the original writer
        /// in finally, so a throwing action cannot leave later tests writing into the capture. The
        /// action's own result comes back through the out parameter, and the captured text is the
        /// return value.
        /// </summary>
        private static string CaptureConsole(Func<bool> action, out bool result)
        {
            var original = Console.Out;
            var writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                result = action();
            }
            finally
            {
                Console.SetOut(original);
            }
            return writer.ToString();
        }

        [Fact]
        public void Start_arguments_give_switches_and_their_values()
        {
            var arguments = new StartupArguments();

            // Debug is given without a leading dash, yet the Provided check below shows it is
            // still recognised. The last two tokens match no registered switch.
            var result = arguments.Parser.Parse(new[] { "-Service", "Integration", "-commondata", @"C:\Data", "Debug", "-Import", "Job 1" });

            Assert.True(result.Succeeded);
            Assert.True(arguments.Server.Service.Provided);
            Assert.Equal(new[] { "Integration" }, arguments.Server.Service.Values);
            Assert.Equal(@"C:\Data", arguments.Shared.CommonData.Values.Single());
            Assert.True(arguments.Shared.Debug.Provided);
            Assert.False(arguments.Server.Install.Provided);
            // Arguments meant for the client program pass through the start's parser untouched.
            Assert.Equal(new[] { "-Import", "Job 1" }, result.UnknownArguments);
        }

        [Fact]
        public void Help_lists_the_visible_switches_by_section()
        {
            var arguments = new StartupArguments();
            // Parse also accepts one string, here holding only the help switch.
            Assert.True(arguments.Parser.Parse("-?").Succeeded);

            // Both the help and the version test expect ApplyActions to return true after writing
            // its text.
            var text = CaptureConsole(arguments.WinForms.ApplyActions, out bool applied);

            Assert.True(applied);
            Assert.True(arguments.WinForms.HelpArgument.Provided);
            Assert.Contains("-CommonData <folder path>", text);
            Assert.Contains("Debug Options:", text);
            // All aliases of the install switch share one help line, and its optional service name
            // is shown in brackets.
            Assert.Contains("-i, -I, -InstallService, -InstallServer [<service_name>]", text);
            Assert.DoesNotContain("-TestMode", text);
        }

        [Fact]
        public void Version_shows_the_program_version()
        {
            var arguments = new StartupArguments();
            arguments.Parser.Parse(new[] { "-version" });

            var text = CaptureConsole(arguments.WinForms.ApplyActions, out bool applied);

            Assert.True(applied);
            Assert.False(arguments.WinForms.HelpArgument.Provided);
            // Only a dotted number such as 1.2 is required, so the check holds for any version
            // string.
            Assert.Matches(@"\d+\.\d+", text);
        }

        [Fact]
        public void A_switch_missing_its_value_is_invalid()
        {
            var arguments = new StartupArguments();

            // The token after -LogsToKeep is another switch, so it is not taken as the missing
            // value. LogsToKeep ends up ProvidedInvalid rather than Provided, -DebugFile is still
            // parsed as its own switch, and the parse as a whole still succeeds.
            var result = arguments.Parser.Parse(new[] { "-LogsToKeep", "-DebugFile" });

            Assert.True(result.Succeeded);
            Assert.False(arguments.Shared.LogsToKeep.Provided);
            Assert.True(arguments.Shared.LogsToKeep.ProvidedInvalid);
            Assert.True(arguments.Shared.DebugFile.Provided);
        }

        [Fact]
        public void Optional_and_quoted_parameters()
        {
            var arguments = new StartupArguments();

            // -i is followed by another switch, so it counts as provided with no values. The
            // quoted path keeps its space and loses its quotes.
            arguments.Parser.Parse("-i -TempFolder \"C:\\My Temp\"");

            Assert.True(arguments.Server.Install.Provided);
            Assert.Empty(arguments.Server.Install.Values);
            Assert.Equal(@"C:\My Temp", arguments.Shared.TempFolder.Values.Single());
            // An unclosed quote makes the whole parse fail.
            Assert.False(arguments.Parser.Parse("-TempFolder \"C:\\unclosed").Succeeded);
        }

        [Fact]
        public void A_strict_parser_refuses_unknown_arguments()
        {
            // The true argument makes this parser strict, so an unknown switch fails the parse.
            var parser = new ArgumentParser("", true);
            // The group registers its switches through its constructor, so the instance itself is
            // not kept.
            new SharedArguments(parser);

            var result = parser.Parse(new[] { "-Debug", "-NoSuchSwitch" });

            Assert.False(result.Succeeded);
            // The single error message names the unrecognised argument.
            Assert.Contains("-NoSuchSwitch", result.Errors.Single());
        }
    }
}
