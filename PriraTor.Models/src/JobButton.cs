using System.Collections.Generic;
using System.Linq;

// ReSharper disable InconsistentNaming

namespace PriraTor.Models {
    /// <summary>
    /// Models the configuration of a single Job Button.
    /// </summary>
    public class JobButton {
        /// <summary>
        /// Retrieve the default configuration of the <see cref="JobButton"/> object.
        /// </summary>
        /// <returns>Instance of the <see cref="JobButton"/> object setup with it's default configuration setting values.</returns>
        public static JobButton Default() {
            // Keystrokes starts as an empty list rather than null so callers can add to it
            // straight away; every other member keeps its type default, so strings are null, enums
            // are zero and ShowFileCount is false.
            return new JobButton {Keystrokes = new List<int>()};
        }

        /// <summary>
        /// Deep clones this instance.
        /// </summary>
        /// <returns><see cref="JobButton"/> object as a new instance which is no longer referenced and independent of this instance.</returns>
        public JobButton DeepClone() {
            // MemberwiseClone copies every field shallowly, which is enough for strings, enums and
            // booleans because strings are immutable and the others are value types. The cast
            // cannot fail here because MemberwiseClone returns an object of this instance's own
            // runtime type.
            var clone = (MemberwiseClone() as JobButton);
            // The list is the only reference-type member that can be changed in place, so it alone
            // needs a fresh copy; without it, adding a keystroke to the clone would also change
            // the original. A null list stays null instead of becoming empty, and ToList copies
            // the int values themselves, so the two lists share nothing.
            clone.Keystrokes = Keystrokes?.ToList();
            return clone;
        }
        
        /// <summary>
        /// Gets or sets the Job Button alias.
        /// </summary>
        /// <value>A descriptive name for this Job Button that will be shown to the user.</value>
        public string ButtonAlias { get; set; }
       
         /// <summary>
        /// Gets or sets the indexing actions taken when the button is pressed.
        /// </summary>
        /// <value>Indexing actions taken.</value>
        public JobButtonTypes ButtonType { get; set; }
       
         /// <summary>
        /// Gets or sets the background colour of this button represented as an HTML hexadecimal value.
        /// </summary>
        /// <value>The background colour of this button represented as an HTML hexadecimal value.</value>
        public string Colour { get; set; }
        
        /// <summary>
        /// Gets or sets the command action that a <see cref="System.Diagnostics.Process"/>
        /// should attempt to execute when the button is pressed.
        /// </summary>
        /// <value>The command action that a <see cref="System.Diagnostics.Process"/>
        /// should attempt to execute when the button is pressed.</value>
        public string CommandAction { get; set; }
        
         /// <summary>
        /// Gets or sets the detailed description of this job button.
        /// </summary>
        /// <value>Detailed description of this job button.</value>
        public string Description { get; set; }
        
         /// <summary>
        /// Gets or sets the scan action to be taken when the button is pressed.
        /// </summary>
        /// <value>Scan action taken.</value>
        public DocumentSources JobAction { get; set; }
        
         /// <summary>
        /// Gets or sets the keystrokes that will be sent to the scan client when this button is pressed.
        /// </summary>
        /// <value>Scan client keystrokes.</value>
        public List<int> Keystrokes { get; set; }
        
        /// <summary>
        /// Gets or sets the text to be displayed on the button.
        /// </summary>
        /// <value>Display text of the button.</value>
        public string Name { get; set; }
        
        /// <summary>
        /// Gets or sets the uid of the job we will load images for.
        /// </summary>
        /// <value>Uid of the job we will load images for.</value>
        public string ReferencedUid { get; set; }

        /// <summary>
        /// Gets or sets the name of the scanner profile to use when the button is pressed.
        /// </summary>
        /// <value>Name of the scanner profile to use when the button is pressed.</value>
        public string ScanProfileName { get; set; }
        
        /// <summary>
        /// If enabled, display the count of the files being imported via the job button.
        /// </summary>
        /// <value><see langword="true"/> if the button should display a file count message, otherwise <see langword="false"/>.</value>
        public bool ShowFileCount { get; set; }
    }
}
