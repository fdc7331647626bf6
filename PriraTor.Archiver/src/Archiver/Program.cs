/*
 * Starts the Windows Forms application. It turns the command-line arguments into startup flags, an
 * archive path and user-facing messages, then runs the main form with them until it closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace PriraTor.Archiver {
	static class Program {
		/// The main entry point for the application.
		[STAThread]
		static void Main(string[] args) {
			// SetCompatibleTextRenderingDefault must run before any window is created, or it
			// throws, so both calls come before the form is built.
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			string archive_path;
			bool no_warning;
			bool no_structure_check;
			bool log_to_file;
			List<string> messages;
			bool open_archive_read_only;

			processCommandLine(
				args, 
				out archive_path,
				out open_archive_read_only,
				out no_warning,
				out no_structure_check,
				out log_to_file,
				out messages);

			Application.Run(new Main_Form(
				archive_path,
				open_archive_read_only,
				no_warning,
				no_structure_check,
				log_to_file,
				messages));
		}

		/// <summary>
		/// Process passed command line arguments.
		/// </summary>
		public static void processCommandLine(
			string[] args, 
			out string archive_path,
			out bool open_archive_read_only, 
			out bool no_warning, 
			out bool no_structure_check, 
			out bool log_to_file, 
			out List<string> messages) {
			// Out parameters must be assigned on every path, and these values are also the results
			// when there are no arguments.
			archive_path = "";
			open_archive_read_only = false;
			no_warning = false;
			no_structure_check = false;
			log_to_file = false;
			messages = new List<string>();
			if (args != null) {
				for (int i = 0; i < args.Length; i++) {
					// Switches are matched case-insensitively, but the directory test below uses
					// the original argument. If several arguments name existing directories, the
					// last one becomes the archive path.
					string lower_param = args[i].ToLowerInvariant();
					if (lower_param == "--readonly"
					 || lower_param == "--read-only") {
                        messages.Add("Opening archive in read-only mode");
						open_archive_read_only = true;
                    } else if (lower_param == "--no-warning") {
                        messages.Add("Disabled the warning dialog when opening the archive. Careful!");
                        no_warning = true;
                    } else if (lower_param == "--no-structure-check") {
                        messages.Add("Skipping the structure check when opening the archive.");
                        no_structure_check = true;
                    } else if (lower_param == "--log-to-file") {
                        // Unlike the other switches, this one adds no startup message.
                        log_to_file = true;
					} else if (Directory.Exists(args[i])) {
						// process the path argument
						archive_path = args[i];
					} else {
						// An unrecognised argument is reported in lower case and does not stop
						// processing of the rest.
						messages.Add(String.Format("Invalid command line parameter: '{0}'", lower_param));
					}
				}
			}
		}
	}
}
