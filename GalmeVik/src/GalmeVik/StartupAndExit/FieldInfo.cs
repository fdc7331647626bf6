using GalmeVik.Common;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;

namespace GalmeVik.StartupAndExit
{
    /// <summary>Common class used to populate a field with an automatic value (EXx) or lookup list (LLx).</summary>
    /// <remarks>Intended for use by the class AppContext though may be applicable to all uses of a live document.</remarks>
    internal class FieldInfo : ILiveFieldInfo
    {
        private readonly AppContext _context;

        public FieldInfo(AppContext context)
        {
            _context = context;
        }

        public DocumentKfi DocumentKfi
        {
            get
            {
                return _context.DocumentKfi;
            }
        }

        private DocumentKfiField this[int field_index]
        {
            get
            {
                return _context.DocumentKfi.Fields[field_index];
            }
        }

        public void AutomaticFieldValue(int field_index, string new_value)
        {
            this[field_index].FieldValue = new_value;
            this[field_index].ValueSource = ValueSources.Automatic;
        }

        public void ClearFieldValue(int field_index)
        {
            this[field_index].FieldValue = "";
            this[field_index].ValueSource = ValueSources.None;
        }

        public string FieldValue(int field_index)
        {
            return this[field_index].FieldValue;
        }

        /// <summary>
        /// Changes the value only. ValueSource keeps whatever it was before.
        /// </summary>
        public void InternalFieldValue(int field_index, string new_value)
        {
            this[field_index].FieldValue = new_value;
        }

        public void ManualFieldValue(int field_index, string new_value)
        {
            this[field_index].FieldValue = new_value;
            this[field_index].ValueSource = ValueSources.Manual;
        }
    }
}
