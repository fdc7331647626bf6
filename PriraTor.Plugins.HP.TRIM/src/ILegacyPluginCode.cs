using System.Linq;
using PriraTor.Interfaces;
using PriraTor.Plugins.HP.TRIM.Interfaces;

namespace PriraTor.Plugins.HP.TRIM
{
    /// <summary>
    /// Provides support for any old legacy functions left over from the 32-bit
    /// series of HP TRIM connector plugins
    /// </summary>
    public interface ILegacyPluginCode
    {
        string ReplaceSystemPlaceholders(string input_value);
        /// <summary>
        /// Returns false on failure and reports the reason through error_message, which is passed
        /// by ref so the caller's text is replaced.
        /// </summary>
        bool AppendPagesToFile(string source_file, string target_file, bool prepend_pages, ref string error_message);
        /// <summary>
        /// form_position is passed by ref so the loaded values are written straight back into the
        /// caller's struct.
        /// </summary>
        void LoadFormPosition(string form_name, ref FormPositionSettings form_position);
        void SaveFormPosition(string form_name, ref FormPositionSettings form_position);
    }
}
