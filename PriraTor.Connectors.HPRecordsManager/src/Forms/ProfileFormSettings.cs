/*
 * Holds a profile form's option values as plain settable properties, with no logic, defaults or
 * validation of its own.
 */
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Client;

namespace PriraTor.Connectors.HPRecordsManager.Forms
{
    /// <summary>
    /// Internal, so only code in this assembly can create or read these settings.
    /// </summary>
    internal class ProfileFormSettings
    {
        /// <summary>
        /// The only property typed as an SDK interface rather than a primitive or sequence.
        /// </summary>
        public ISetting PositionSetting { get; set; }
        public bool ShowReplaceRecordButton { get; set; }
        public string DefaultContainer { get; set; }
        public string DefaultRecordType { get; set; }
        public string DefaultTitle { get; set; }
        public bool DefaultTitleToFileName { get; set; }
        public bool MakeRecord { get; set; }
        public string UserFieldName { get; set; }
        public string UserFieldValue { get; set; }
        public string InheritSdfValues { get; set; }
        public string InheritUdfValues { get; set; }
        public bool SaveOcrTextAsSeparateFile { get; set; }
        public string NotesFieldName { get; set; }
        public string NotesFieldMessage { get; set; }
        public bool OverwriteExistingOcrText { get; set; }
        public bool RemoveCrLfCharacters { get; set; }
        /// <summary>
        /// Declared as IEnumerable, so the assigned sequence may be lazily evaluated and re-run on
        /// each enumeration; it stays null until set.
        /// </summary>
        public IEnumerable<string> PreviousRecordNumbers { get; set; }
    }
}
