/*
 * Lists the application's spelling dictionary files and lets the user export the selected one to a
 * plain-text word list, or replace it with words imported from a text file. The static ShowDialog
 * creates and disposes the form, the instance overload stores the spell checker, and the base
 * dialog then runs SetupForm to fill the list. The button handlers find the target file from the
 * selected name, which is the file name without its ".ezdic" extension.
 */
using GalmeVik.Common;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
	public partial class DictionaryManagement_Form : OIForm
	{
		/// <summary>
		/// Optional; when set, Import unloads the target dictionary from it before the file is
		/// overwritten.
		/// </summary>
		private SpellChecker _spellChecker;

		public DictionaryManagement_Form()
		{
			InitializeComponent();
		}

		public static DialogResult ShowDialog(AppContext context, SpellChecker spell_checker, IWin32Window owner)
		{
			try
			{
				// The matching close message is logged in the finally block, so it is written even
				// if the dialog throws.
				MireTo.DebugMessage("Showing Dictionary Management Form", PriraTor.Models.MessageSeverity.InfoDetail);

				using (var form = new DictionaryManagement_Form())
				{
					return form.ShowDialog(context, owner, spell_checker);
				}
			}
			finally
			{
				MireTo.DebugMessage("Showing Dictionary Management Form Closed", PriraTor.Models.MessageSeverity.InfoDetail);
			}
		}

		internal DialogResult ShowDialog(AppContext context, IWin32Window owner, SpellChecker spell_checker)
		{
			// Stored before the base ShowDialog call, because that call runs SetupForm and the
			// handlers rely on this field.
			_spellChecker = spell_checker;

			return ShowDialog(context, owner, SetupForm, null);
		}

		private bool SetupForm()
		{
			Text = $"{ApplicationInstance.ApplicationName} - Spelling Dictionaries";

			var dictionaries_path = AppFolderPaths.Dictionaries(_context);
			var custom_dictionary = PriraTor.IO.PathUtil.Combine(dictionaries_path, "Custom.ezdic");

			// "Custom" is listed even when its file is missing, so it can still be created by
			// Import; this also keeps the list from being empty before index 0 is selected.
			if (!File.Exists(custom_dictionary))
			{
				Dictionary_ListBox.Items.Add(Path.GetFileNameWithoutExtension(custom_dictionary));
			}

			Directory.EnumerateFiles(dictionaries_path, "*.ezdic").ToList()
				.ForEach(file => Dictionary_ListBox.Items.Add(Path.GetFileNameWithoutExtension(file)));

			// Selecting an item raises SelectedValueChanged, which sets the initial enabled state
			// of Export.
			Dictionary_ListBox.SelectedIndex = 0;

			return true;
		}

		private void Close_Button_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void Export_Button_Click(object sender, EventArgs e)
		{
			try
			{
				var dictionary_path = SelectedDictionaryPath;

				using (var save_dialog = new SaveFileDialog())
				{
					save_dialog.AutoUpgradeEnabled = true;
					save_dialog.DefaultExt = "txt";
					save_dialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
					save_dialog.FileName = Path.GetFileNameWithoutExtension(dictionary_path) + ".txt";

					if (save_dialog.ShowDialog(this) == DialogResult.OK)
					{
						var dictionary = new SpellingDictionary();
						// The binary dictionary is read first, then written out as a word list.
						dictionary.Load(dictionary_path);

						// export words to text file
						dictionary.SaveWords(save_dialog.FileName, false);

						// clear buffer
						dictionary.Clear();

						FadingNotification.Show($"Exported {Path.GetFileNameWithoutExtension(dictionary_path)} dictionary", this, 2000, 50, false);
					}
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);

				// Any failure in loading, saving or the dialog lands here; the last argument flags
				// the notification as an error.
				FadingNotification.Show("Exporting dictionary failed", this, 2000, 50, true);
			}
		}

		private void Import_Button_Click(object sender, EventArgs e)
		{
			try
			{
				using (var open_dialog = new OpenFileDialog())
				{
					open_dialog.AutoUpgradeEnabled = true;
					open_dialog.DefaultExt = "txt";
					open_dialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";

					if (open_dialog.ShowDialog(this) == DialogResult.OK)
					{
						var directory = AppFolderPaths.Dictionaries(_context);
						var dictionary_name = PriraTor.IO.PathUtil.Combine(directory, Dictionary_ListBox.SelectedItem.ToString() + ".ezdic");

						var dictionary = new SpellingDictionary();

						// Reads the chosen text file; count holds the number of words loaded and
						// is shown in the confirmation prompt.
						dictionary.LoadWords(open_dialog.FileName, out var count);

						var caption = $"{ApplicationInstance.ApplicationName} - Overwrite Dictionary";
						var msg = $"Replace the '{Dictionary_ListBox.SelectedItem}' spelling dictionary with the imported list of {count} words?";

						// The || short-circuits, so the overwrite prompt appears only when the
						// target file already exists; a new file is written without asking.
						if (!File.Exists(dictionary_name) || MessageBox.Show(this, msg, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
						{
							// Drops the old copy from the spell checker so it does not keep using
							// the replaced words.
							_spellChecker?.UnloadDictionary(dictionary_name);

							dictionary.Save(dictionary_name);

							// Saving may create a file that did not exist before, for example
							// "Custom", so Export is re-evaluated here.
							Export_Button.Enabled = File.Exists(dictionary_name);

							FadingNotification.Show($"Imported {Path.GetFileNameWithoutExtension(dictionary_name)} dictionary", this, 2000, 50, false);
						}

						// Runs whether or not the user confirmed, releasing the imported words.
						dictionary.Clear();
					}
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);

				FadingNotification.Show("Importing dictionary failed", this, 2000, 50, true);
			}
		}

		private void Dictionary_ListBox_SelectedValueChanged(object sender, EventArgs e)
		{
			var path = SelectedDictionaryPath;

			Export_Button.Enabled = path != null && File.Exists(path);
		}

		private string SelectedDictionaryPath
		{
			get
			{
				// Returns null when nothing is selected; otherwise it returns the folder path
				// combined with the selected name plus ".ezdic", whether or not that file exists.
				if (Dictionary_ListBox.SelectedItem != null)
				{
					var directory = AppFolderPaths.Dictionaries(_context);
					return PriraTor.IO.PathUtil.Combine(directory, Dictionary_ListBox.SelectedItem.ToString() + ".ezdic");
				}
				return null;
			}
		}
	}
}
