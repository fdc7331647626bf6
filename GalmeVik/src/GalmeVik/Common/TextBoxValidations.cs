/*
 * Input checks a text box can apply, NoValidation being zero.
 */
namespace GalmeVik.Common
{
    public enum TextBoxValidations
    {
        NoValidation = 0,
        IntegerValidation,
        PositiveIntegerValidation,
        DecimalValidation,
        PositiveDecimalValidation
    }
}
