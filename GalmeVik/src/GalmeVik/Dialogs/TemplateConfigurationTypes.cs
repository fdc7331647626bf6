/*
 * Lists template configuration kinds; Other_Type comes first, so it is the zero default.
 */
namespace GalmeVik.Dialogs
{
    internal enum TemplateConfigurationTypes
    {
        Other_Type,
        KFI_Type,
        KFI_Field_Type,
        Grid_Type
    }
}
