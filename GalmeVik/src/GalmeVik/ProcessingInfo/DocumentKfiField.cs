using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using GalmeVik.Recognition;
using PriraTor.LineItems;

namespace GalmeVik.ProcessingInfo
{
    /// <summary>
    /// The state of one KFI field for the document in processing: its value and where it came
    /// from, its zone as placed on this document, validation and exception flags, and the fields
    /// it references or is referenced by (filled by DocumentKfi.ExtractReferences).
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DocumentKfiField : DocumentKfiFieldInterface, IDisposable
    {
        public DocumentKfiField(DocumentKfi document_kfi)
        {
            DocumentKfi = document_kfi;
            Reset();
        }

        internal DocumentKfi DocumentKfi { get; private set; }

        public string Name { get; set; }
        public int Index { get; set; }
        public int Number => Index + 1;

        public bool OverrideVisibility { get; set; }

        #region zone

        public bool ZoneOffsetIsSet { get; set; }
        public bool ZoneOffsetApplied { get; set; }

        public int ZoneLeft { get; set; }
        public int ZoneTop { get; set; }
        public int ZoneRight { get; set; }
        public int ZoneBottom { get; set; }

        public int ZoneOffsetX { get; set; }
        public int ZoneOffsetY { get; set; }

        public double ZoneHRResize { get; set; }
        public double ZoneVRResize { get; set; }

        /// <summary>
        /// The zone as calculated for this document; empty until it is first worked out.
        /// </summary>
        public Rectangle ZoneRectangle
        {
            get { return Rectangle.FromLTRB(ZoneLeft, ZoneTop, ZoneRight, ZoneBottom); }
            set
            {
                ZoneLeft = value.Left;
                ZoneTop = value.Top;
                ZoneRight = value.Right;
                ZoneBottom = value.Bottom;
            }
        }

        public bool ZoneIsEmpty => ZoneRectangle.IsEmpty;

        public decimal ZoneFillPercentage { get; set; }
        public bool HasQuestionableFill { get; set; }
        public int LineMarkCount { get; set; }
        public string ZoneFileName { get; set; }

        #endregion

        #region value

        public string FieldValue { get; set; }
        public ValueSources ValueSource { get; set; }
        public bool HasValue => !string.IsNullOrEmpty(FieldValue);
        public decimal RecognitionConfidence { get; set; }

        public bool SpellChecked { get; set; }
        public bool OperatorClearedField { get; set; }
        public bool OverrideUseCurrentTime { get; set; }
        public bool IsInitialised { get; set; }
        public bool NeedsValidation { get; set; }
        public bool IsProcessed { get; set; }
        public bool WasSkipped { get; set; }
        public int SelectedRow { get; set; }

        public bool ValidationError { get; set; }
        public string ErrorMessage { get; set; }
        public string OdbcValidationQuery { get; set; }
        public string OdbcValidationQueryResult { get; set; }
        public bool ImportZoneException { get; set; }
        public bool FieldException { get; set; }

        /// <summary>
        /// Null until worked out once for this document (KfiUtil.FieldSupportsBrowsing).
        /// </summary>
        public bool? SupportsBrowsing { get; set; }

        public string LastJoinedOcrWords { get; set; }

        public List<RecognitionWord> DiscoveryBrowseWords { get; set; }

        public bool HasDiscoveryBrowseWords => DiscoveryBrowseWords != null && DiscoveryBrowseWords.Any();

        public GridResult GridResult { get; set; }

        /// <summary>
        /// The rows kept from this field's database search; disposed when replaced or cleared.
        /// </summary>
        public DataTable QueryResults { get; set; }

        /// <summary>
        /// The document page this field's zone was found on; 0 while none is recorded, when the
        /// field's configured page applies.
        /// </summary>
        public int ZonePageNumber { get; set; }

        #endregion

        #region references

        public List<int> ValueReferences { get; } = new List<int>();
        public List<int> ValidationReferences { get; } = new List<int>();
        public List<int> ValueReferencedBy { get; } = new List<int>();
        public List<int> ValidationReferencedBy { get; } = new List<int>();
        public List<int> AutomationReferences { get; } = new List<int>();
        public List<int> AutomationReferencedBy { get; } = new List<int>();

        int[] DocumentKfiFieldInterface.ValueReferences => ValueReferences.ToArray();
        public int ValueReferencesCount => ValueReferences.Count;
        int[] DocumentKfiFieldInterface.ValidationReferences => ValidationReferences.ToArray();
        public int ValidationReferencesCount => ValidationReferences.Count;
        int[] DocumentKfiFieldInterface.ValueReferencedBy => ValueReferencedBy.ToArray();
        public int ValueReferencedByCount => ValueReferencedBy.Count;
        int[] DocumentKfiFieldInterface.ValidationReferencedBy => ValidationReferencedBy.ToArray();
        public int ValidationReferencedByCount => ValidationReferencedBy.Count;
        int[] DocumentKfiFieldInterface.AutomationReferences => AutomationReferences.ToArray();
        public int AutomationReferencesCount => AutomationReferences.Count;
        int[] DocumentKfiFieldInterface.AutomationReferencedBy => AutomationReferencedBy.ToArray();
        public int AutomationReferencedByCount => AutomationReferencedBy.Count;

        #endregion

        /// <summary>
        /// Clears the value and what was found or decided about it for this document; the name,
        /// index and references stay.
        /// </summary>
        public void ClearValue()
        {
            FieldValue = string.Empty;
            ValueSource = ValueSources.None;
            RecognitionConfidence = 0m;
            SpellChecked = false;
            OperatorClearedField = false;
            ValidationError = false;
            ErrorMessage = string.Empty;
            OdbcValidationQuery = string.Empty;
            OdbcValidationQueryResult = string.Empty;
            IsProcessed = false;
            WasSkipped = false;
            SelectedRow = -1;
            SupportsBrowsing = null;
            LastJoinedOcrWords = string.Empty;
            DiscoveryBrowseWords = null;
            GridResult = null;
            QueryResults?.Dispose();
            QueryResults = null;
        }

        /// <summary>
        /// Back to the state of a new field: no value, no zone (resize factors 1), no flags.
        /// </summary>
        public void Reset()
        {
            ClearValue();

            OverrideVisibility = false;
            ZoneOffsetIsSet = false;
            ZoneOffsetApplied = false;
            ZoneRectangle = Rectangle.Empty;
            ZonePageNumber = 0;
            ZoneOffsetX = 0;
            ZoneOffsetY = 0;
            ZoneHRResize = 1.0;
            ZoneVRResize = 1.0;
            ZoneFillPercentage = 0m;
            HasQuestionableFill = false;
            LineMarkCount = 0;
            ZoneFileName = string.Empty;
            OverrideUseCurrentTime = false;
            IsInitialised = false;
            NeedsValidation = false;
            ImportZoneException = false;
            FieldException = false;
        }

        public void Dispose()
        {
            DiscoveryBrowseWords = null;
            GridResult = null;
            QueryResults?.Dispose();
            QueryResults = null;
            DocumentKfi = null;
        }
    }
}
