using System.Runtime.InteropServices;
using GalmeVik.ProcessingInfo;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;

namespace GalmeVik.KFI
{
    /// <summary>
    /// The field values of the document being processed (AppContext.FieldInfo), addressed by field
    /// index, and how each value was set (automatic, manual or internal).
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILiveFieldInfo
    {
        DocumentKfi DocumentKfi { get; }

        string FieldValue(int field_index);

        void AutomaticFieldValue(int field_index, string new_value);

        void ManualFieldValue(int field_index, string new_value);

        void InternalFieldValue(int field_index, string new_value);

        void ClearFieldValue(int field_index);
    }

    /// <summary>
    /// The partner of a field is the field PartnerOffset places away; its value travels with the
    /// field's value through browse and list selection.
    /// </summary>
    internal static class LiveFieldInfoExtensions
    {
        public static string PartnerFieldValue(this ILiveFieldInfo field_info, KfiField field)
        {
            return field_info.FieldValue(field.PartnerIndex());
        }

        public static void PartnerFieldValue(this ILiveFieldInfo field_info, KfiField field, string new_value)
        {
            field_info.AutomaticFieldValue(field.PartnerIndex(), new_value);
        }
    }
}
