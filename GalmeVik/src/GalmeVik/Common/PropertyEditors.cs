/*
 * Editor controls a property can use; UndefinedPropertyEditor is the zero default, the others
 * follow in order.
 */
namespace GalmeVik.Common
{
    public enum PropertyEditors
    {
        UndefinedPropertyEditor = 0,
        TextBoxPropertyEditor,
        PasswordPropertyEditor,
        ComboBoxPropertyEditor,
        TextWithBrowseButtonPropertyEditor,
        CheckBoxPropertyEditor,
        ButtonPropertyEditor
    }
}
