/*
 * Wraps a JobButton model for editing and exposes each of its fields as a bindable property that
 * reads and writes the model directly. Edits therefore land on the passed-in instance at once,
 * with no copy or commit step. Each setter compares the new value with the model's current value
 * and calls NotifyPropertyChanged only when they differ. UnassignButton resets the button through
 * these same setters, so only the fields that actually change raise notifications.
 */
using System;
using System.Linq;
using PriraTor.Collections.Extensions;
using PriraTor.Controls;
using PriraTor.Models;
using PriraTor.UI.Wpf.Framework;

namespace PriraTor.UI.Wpf.ViewModels
{
    using JobButton = PriraTor.Models.JobButton;
    internal class JobButtonEditorViewModel : ObservableObject, IJobButton
    {
        public JobButtonEditorViewModel(JobButton job_button, int button_number)
        {
            // A null model throws ArgumentNullException; button_number is stored as given, with no
            // range check.
            JobButton = job_button ?? throw new ArgumentNullException(nameof(job_button));

            ButtonNumber = button_number;
        }

        public JobButton JobButton { get; }

        public int ButtonNumber { get; }

        /// <summary>
        /// Computed from the model on every read: true for any ButtonType other than None.
        /// </summary>
        public bool ButtonIsAssigned => JobButton.ButtonType != JobButtonTypes.None;

        public string ButtonAlias
        {
            get { return JobButton.ButtonAlias; }
            set
            {
                if (value != JobButton.ButtonAlias)
                {
                    JobButton.ButtonAlias = value;
                    NotifyPropertyChanged(nameof(ButtonAlias));
                }
            }
        }

        public string ButtonColour
        {
            get { return JobButton.Colour; }
            set
            {
                if (value != JobButton.Colour)
                {
                    JobButton.Colour = value;
                    NotifyPropertyChanged(nameof(ButtonColour));
                }
            }
        }

        public string ButtonCommandAction
        {
            get { return JobButton.CommandAction; }
            set
            {
                if (value != JobButton.CommandAction)
                {
                    JobButton.CommandAction = value;
                    NotifyPropertyChanged(nameof(ButtonCommandAction));
                }
            }
        }

        public string ButtonDescription
        {
            get { return JobButton.Description; }
            set
            {
                if (value != JobButton.Description)
                {
                    JobButton.Description = value;
                    NotifyPropertyChanged(nameof(ButtonDescription));
                }
            }
        }

        public DocumentSources ButtonJobAction
        {
            get { return JobButton.JobAction; }
            set
            {
                if (value != JobButton.JobAction)
                {
                    JobButton.JobAction = value;
                    NotifyPropertyChanged(nameof(ButtonJobAction));
                }
            }
        }

        public int[] ButtonKeystrokes
        {
            // Returns a new array built from the model's list, or null when the model holds none,
            // so editing the returned array leaves the model untouched.
            get { return JobButton.Keystrokes?.ToArray(); }
            set
            {
                // SequenceEqual is order-sensitive. With the model holding 17, 65, setting 17, 65
                // does nothing, while setting 65, 17 replaces the list and notifies.
                if (!value.NonNull().SequenceEqual(JobButton.Keystrokes.NonNull().ToArray()))
                {
                    // ToList copies the incoming array into a fresh list, so the caller's array
                    // and the model never share storage; a null value stays null.
                    JobButton.Keystrokes = value?.ToList();
                    NotifyPropertyChanged(nameof(ButtonKeystrokes));
                }
            }
        }

        public string ButtonName
        {
            get { return JobButton.Name; }
            set
            {
                if (value != JobButton.Name)
                {
                    JobButton.Name = value;
                    NotifyPropertyChanged(nameof(ButtonName));
                }
            }
        }

        public string ButtonScanProfile
        {
            get { return JobButton.ScanProfileName; }
            set
            {
                if (value != JobButton.ScanProfileName)
                {
                    JobButton.ScanProfileName = value;
                    NotifyPropertyChanged(nameof(ButtonScanProfile));
                }
            }
        }

        public bool ButtonShowFileCount
        {
            get { return JobButton.ShowFileCount; }
            set
            {
                if (value != JobButton.ShowFileCount)
                {
                    JobButton.ShowFileCount = value;
                    NotifyPropertyChanged(nameof(ButtonShowFileCount));
                }
            }
        }

        public JobButtonTypes ButtonType
        {
            get { return JobButton.ButtonType; }
            set
            {
                if (value != JobButton.ButtonType)
                {
                    JobButton.ButtonType = value;
                    NotifyPropertyChanged(nameof(ButtonType));
                }
            }
        }

        /// <summary>
        /// Reads and writes the same CommandAction field as ButtonCommandAction, so a value set
        /// through either property is returned by both.
        /// </summary>
        public string ButtonURL
        {
            get { return JobButton.CommandAction; }
            set
            {
                if (value != JobButton.CommandAction)
                {
                    JobButton.CommandAction = value;
                    NotifyPropertyChanged(nameof(ButtonURL));
                }
            }
        }

        /// <summary>
        /// Resets through the property setters rather than the model fields, so each changed value
        /// raises its own notification. ButtonJobAction goes to Both rather than to an empty value.
        /// Clearing ButtonCommandAction also empties ButtonURL, since both use CommandAction.
        /// </summary>
        public void UnassignButton()
        {
            ButtonType = JobButtonTypes.None;
            ButtonName = "";
            ButtonAlias = "";
            ButtonDescription = "";
            ButtonColour = "";
            ButtonCommandAction = "";
            ButtonJobAction = DocumentSources.Both;
            ButtonScanProfile = "";
            ButtonShowFileCount = false;
            ButtonKeystrokes = null;
        }
    }
}
