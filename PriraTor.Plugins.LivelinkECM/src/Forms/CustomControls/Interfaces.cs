
/*
 * Declares two control contracts: an input control initialised from one attribute that sets,
 * returns and tests an untyped value, and a wider control initialised with a heading style that
 * returns a typed attribute value.
 */
namespace PriraTor.Plugins.LivelinkECM.Forms.CustomControls
{
    using Interfaces = global::LivelinkECM.Interfaces;
    public interface IAttributeInputControl
    {
        void Initialise(Interfaces.AttributeInfo attribute);

        void SetValue(object value);
        bool ValueIsEmpty();
        object GetValue();
    }

    public interface IAttributeControl
    {
        void Initialise(
            Interfaces.AttributeInfo attribute_info,
            HeadingStyle_Enum heading_style);

        Interfaces.AttributeInfo AttributeInfo { get; }
        Interfaces.AttributeValue GetValue();
    }
}
